/*
 * Reads and writes unit-of-measure rows in the SQL Server table GL_Unit through the DBHelpSQL
 * helper, with parameterized statements for values and string-built SQL for filters and sorting.
 * Reads and counts go through a shared set of SQL fragment builders (select list, From, and an
 * enabled-row Where), so only rows whose RowStatus equals HTRowStatus.Enabled are returned. Each
 * result row is mapped to a GLUnitInfo by TransData. Delete only flips RowStatus, while Remove
 * deletes the row outright. GetModel and GetModelAll keep results in the process-wide MemoryCache
 * only when DBHelpSQL.IsDBCache is on, using a policy built from the GL_Unit table name.
 */
namespace MIROVIA.DALSQL
{
	using System;
    using System.Data;
	using System.Text;
	using System.Data.SqlClient;
	using System.Collections.Generic;
    using System.Runtime.Caching;
    using MIROVIA.IDAL;
    using MIROVIA.Model;
    using MIROVIA.DBUtility;//Please add references
	/// <summary>
	/// IDALGLUnit数据访问层(SQL Server) 。
	/// </summary>
    [DBInfo("GL_Unit")]
    public class DALGLUnit : IDALGLUnit
    {
        /// <summary>
        /// 缓存名称-以当前类的类名做为缓存名称
        /// </summary>
        private string _strCacheKey = "CacheKey_GLUnitInfo_";
        /// <summary>
        /// 缓存名称-单例模式
        /// </summary>
        private string _strCacheKey_All = "CacheKey_GLUnitInfo_All";
		//构造
		public DALGLUnit()
		{}
        #region  IDALGLUnit成员
		/// <summary>
		/// 是否存在该记录
		/// </summary>
        /// <param name="sysID">系统标识</param>
        /// <returns>bool</returns>
        public bool Exists(Guid sysID)
		{
			StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From GL_Unit");
            // The enabled status is turned into its integer value and written into the SQL text,
            // so soft-deleted rows make Exists return false even when the SysID is present.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Enabled).ToString());
            strSql.Append(" And SysID = @SysID ");
            
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            // DBHelpSQL.Exists gets the Count(1) query; the result depends only on the SysID and
            // the enabled status.
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
        /// <param name="model">Model层.GLUnitInfo</param>
		public void Add(GLUnitInfo model)
		{
            // Inserts a new row whose SysID comes from the caller; RowStatus and the three time
            // columns are set by the statement itself rather than taken from the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into GL_Unit( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,UnitName ");
            strSql.Append(" ,IsDecimal ");
            strSql.Append(" ,DecimalNum ");
            strSql.Append(" ,DefaultNum ");
            strSql.Append(" ,MinNum ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,ShowIndex ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            // Project is not in the column list, so a value set on the model is not stored by Add.
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@UnitName ");
            strSql.Append(" ,@IsDecimal ");
            strSql.Append(" ,@DecimalNum ");
            strSql.Append(" ,@DefaultNum ");
            strSql.Append(" ,@MinNum ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // New rows always start enabled, so they show up at once in Exists and in every list
            // query.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Enabled).ToString());
            // RowUDTime, CreateDay and ModifyDay all take the database server's clock, not the
            // application's, so the three are equal on insert.
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");
            
			// Array positions matter: the indexes used below must follow this order, for example
			// index 6 is @Part and index 10 is @Remark.
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@UnitName", SqlDbType.NVarChar,50),
					new SqlParameter("@IsDecimal", SqlDbType.Char,1),
					new SqlParameter("@DecimalNum", SqlDbType.Int,4),
					new SqlParameter("@DefaultNum", SqlDbType.Decimal,9),
					new SqlParameter("@MinNum", SqlDbType.Decimal,9),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			// Each property is checked through its ToString text; an empty text sends DBNull,
			// otherwise the typed value is bound. The same pattern repeats for every parameter.
			if(model.SysID.ToString() != "")
			{
				parameters[0].Value = model.SysID;
			}
			else
			{
				parameters[0].Value = DBNull.Value;
			}
			if(model.UnitName.ToString() != "")
			{
				parameters[1].Value = model.UnitName;
			}
			else
			{
				parameters[1].Value = DBNull.Value;
			}
			if(model.IsDecimal.ToString() != "")
			{
				// The boolean is stored as a one-character flag, "Y" for true and "N" for false;
				// TransData reads it back with a case-insensitive "Y" test.
				parameters[2].Value = model.IsDecimal ? "Y" : "N";
			}
			else
			{
				parameters[2].Value = DBNull.Value;
			}
			if(model.DecimalNum.ToString() != "")
			{
				parameters[3].Value = model.DecimalNum;
			}
			else
			{
				parameters[3].Value = DBNull.Value;
			}
			if(model.DefaultNum.ToString() != "")
			{
				parameters[4].Value = model.DefaultNum;
			}
			else
			{
				parameters[4].Value = DBNull.Value;
			}
			if(model.MinNum.ToString() != "")
			{
				parameters[5].Value = model.MinNum;
			}
			else
			{
				parameters[5].Value = DBNull.Value;
			}
			if(model.Part.ToString() != "")
			{
				parameters[6].Value = model.Part;
			}
			else
			{
				parameters[6].Value = DBNull.Value;
			}
			if(model.ShowIndex.ToString() != "")
			{
				parameters[7].Value = model.ShowIndex;
			}
			else
			{
				parameters[7].Value = DBNull.Value;
			}
			if(model.CreateBy.ToString() != "")
			{
				parameters[8].Value = model.CreateBy;
			}
			else
			{
				parameters[8].Value = DBNull.Value;
			}
			if(model.ModifyBy.ToString() != "")
			{
				parameters[9].Value = model.ModifyBy;
			}
			else
			{
				parameters[9].Value = DBNull.Value;
			}
			if(model.Remark.ToString() != "")
			{
				parameters[10].Value = model.Remark;
			}
			else
			{
				parameters[10].Value = DBNull.Value;
			}
			

			// The row count from ExecSQL is discarded, so Add returns nothing to say whether a row
			// was inserted.
			DBHelpSQL.ExecSQL(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        /// <param name="model">Model层.GLUnitInfo</param>
		/// <returns>bool</returns>
		public bool Update(GLUnitInfo model)
		{
			// Overwrites the editable columns of one row and returns true when at least one row
			// was affected.
			StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_Unit Set ");
            strSql.Append(" UnitName = @UnitName ");
            strSql.Append(" ,IsDecimal = @IsDecimal ");
            strSql.Append(" ,DecimalNum = @DecimalNum ");
            strSql.Append(" ,DefaultNum = @DefaultNum ");
            strSql.Append(" ,MinNum = @MinNum ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The match is on SysID alone with no RowStatus filter, so a soft-deleted row is still
            // updated. Part, ShowIndex, CreateBy, Project and RowStatus are left unchanged;
            // ShowIndex changes go through Sort.
            strSql.Append(" Where SysID = @SysID");
			
			
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@UnitName", SqlDbType.NVarChar,50),
					new SqlParameter("@IsDecimal", SqlDbType.Char,1),
					new SqlParameter("@DecimalNum", SqlDbType.Int,4),
					new SqlParameter("@DefaultNum", SqlDbType.Decimal,9),
					new SqlParameter("@MinNum", SqlDbType.Decimal,9),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			if(model.SysID.ToString() != "")
			{
				parameters[0].Value = model.SysID;
			}
			else
			{
				parameters[0].Value = DBNull.Value;
			}
			if(model.UnitName.ToString() != "")
			{
				parameters[1].Value = model.UnitName;
			}
			else
			{
				parameters[1].Value = DBNull.Value;
			}
			if(model.IsDecimal.ToString() != "")
			{
				parameters[2].Value = model.IsDecimal ? "Y" : "N";
			}
			else
			{
				parameters[2].Value = DBNull.Value;
			}
			if(model.DecimalNum.ToString() != "")
			{
				parameters[3].Value = model.DecimalNum;
			}
			else
			{
				parameters[3].Value = DBNull.Value;
			}
			if(model.DefaultNum.ToString() != "")
			{
				parameters[4].Value = model.DefaultNum;
			}
			else
			{
				parameters[4].Value = DBNull.Value;
			}
			if(model.MinNum.ToString() != "")
			{
				parameters[5].Value = model.MinNum;
			}
			else
			{
				parameters[5].Value = DBNull.Value;
			}
			if(model.ModifyBy.ToString() != "")
			{
				parameters[6].Value = model.ModifyBy;
			}
			else
			{
				parameters[6].Value = DBNull.Value;
			}
			if(model.Remark.ToString() != "")
			{
				parameters[7].Value = model.Remark;
			}
			else
			{
				parameters[7].Value = DBNull.Value;
			}
			

            // Returns false when no row has that SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
		
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
        /// <param name="model">Model层.GLUnitInfo</param>
		/// <returns>bool</returns>
		public bool Delete(GLUnitInfo model)
		{
			// Soft delete: the row stays in the table but its RowStatus becomes Deleted, so
			// GetWhereSQL and Exists stop seeing it. ModifyBy and ModifyDay record who changed it
			// and when.
			StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_Unit Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
			
			
			SqlParameter[] parameters = {
					  new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
           // Only SysID and ModifyBy are read from the model; the other properties are ignored.
           parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
			// True when a row with that SysID was found; the row's earlier status does not matter.
			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
		}
		/// <summary>
		/// 物理删除一条数据
		/// [物理删除]不推荐使用该方法；要实现逻辑删除，请使用"Delete"。
		/// </summary>
        /// <param name="sysID">系统标识</param>
		/// <returns>bool</returns>
		public bool Remove(Guid sysID)
		{
			// Physical delete of the row by SysID, whatever its status; returns true when a row
			// was removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Delete GL_Unit  ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
						parameters[0].Value = sysID;
			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        /// <param name="sysID">系统标识</param>
		/// <returns>Model层.GLUnitInfo</returns>
		public GLUnitInfo GetModel(Guid sysID)
		{
            //缓存列表数据
            string strCacheKey = _strCacheKey+ sysID.ToString().ToUpper();
            // MemoryCache.Default is shared by the whole process, so every DALGLUnit instance
            // reads and writes the same entries.
            ObjectCache cache = MemoryCache.Default;
            object objModelCache = cache[strCacheKey];
            // The cache is always read, but a hit is used only while IsDBCache is on; when it is
            // off, every call goes to the database.
            if (DBHelpSQL.IsDBCache && objModelCache != null)
            {
                // The cached object is returned as stored, so callers receive the same instance
                // until the entry is evicted.
                return (GLUnitInfo)objModelCache;
            }

            StringBuilder strSql = new StringBuilder();
            // The private list query puts this text after its own "Where RowStatus = ..." clause,
            // which is why it starts with "And".
            strSql.Append(" And GL_Unit.SysID = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            List<GLUnitInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
            // A missing SysID and a disabled or deleted row both give an empty list, and then null
            // is returned; a null result is never cached.
            if (listModel.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    // Only the first row is cached; SysID is expected to match at most one row.
                    cache.Set(strCacheKey, listModel[0], GetGLUnitInfoPolicy());
                }
                return listModel[0];
            }
            else
            {
                return null;
            }
		}
        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        /// <returns>List(Model层.GLUnitInfo)</returns>
        public List<GLUnitInfo> GetModelAll()
        {
            //缓存列表数据
            string strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            object objModelCache = cache[strCacheKey];
            if (DBHelpSQL.IsDBCache && objModelCache != null)
            {
                return (List<GLUnitInfo>)objModelCache;
            }

            // An empty filter selects every enabled row, ordered by ShowIndex by default.
            string strWhere = "";
            List<GLUnitInfo> listModel= GetModelList(strWhere);
            if (DBHelpSQL.IsDBCache)
            {
                // The list is cached even when it is empty, so a later call with caching on
                // returns that empty list without querying.
                cache.Set(strCacheKey, listModel, GetGLUnitInfoPolicy());
            }
            return listModel;
        }
        #region  特殊方法
        /// <summary>
        /// 得到一个对象实体集合
        /// </summary>
        /// <param name="listQuery">过滤条件</param>
        /// <param name="listSort">排序方法</param>
        /// <returns>List(Model层.GLUnitInfo)</returns>
        public List<GLUnitInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPar = new List<SqlParameter>();
            // DALQuerySort.Analyse turns the query and sort descriptions into a Where fragment, an
            // Order By fragment and matching SqlParameters, filling the three objects passed in.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listPar);

            // Hands the built fragments to the private overload, which adds the enabled-row filter
            // and the default ShowIndex order.
            return GetModelList(strWhere.ToString(), strSort.ToString(), listPar.ToArray());
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="listQuery">过滤条件</param>
        /// <returns>记录总数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPar = new List<SqlParameter>();
            // Uses the Analyse overload without sort input, since a count needs no ordering.
            DALQuerySort.Analyse(listQuery, strWhere, listPar);

            return GetModelCount(strWhere.ToString(), listPar.ToArray());
        }
        /// <summary>
        /// 得到一个对象实体集合
        /// </summary>
        /// <param name="nPageIndex">当前页码</param>
        /// <param name="nPageSize">每页大小</param>
        /// <param name="listQuery">过滤条件</param>
        /// <param name="listSort">排序方法</param>
        /// <returns>List(Model层.GLUnitInfo)</returns>
        public List<GLUnitInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPar = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listPar);

            // Same fragment building as the unpaged list, then the paged private overload selects
            // one page of rows.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listPar.ToArray());
        }
        /// <summary>
        /// 得到一个对象实体集合
        /// </summary>
        /// <param name="strWhere">查询条件；查询时不需要带"Where"</param>
        /// <param name="strSort">排序方法；查询时不需要带"Order By"</param>
        /// <returns>List(Model层.GLUnitInfo)</returns>
        private List<GLUnitInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();

            // The query is built in this order: column list, From clause, then the enabled-row
            // Where; any caller fragment is added after that.
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());

            // strWhere is appended directly after "Where GL_Unit.RowStatus = n", so it must begin
            // with a connector such as "And". An empty or whitespace-only value adds nothing.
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
                // Without a caller sort, rows come back in ShowIndex order, the value Sort
                // maintains.
                strSql.Append(" Order By GL_Unit.ShowIndex ");
            }

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<GLUnitInfo> listModel = new List<GLUnitInfo>();
            // Each row of the first result table is mapped through TransData, so an empty table
            // gives an empty list, never null.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="strWhere">查询条件；查询时不需要带"Where"</param>
        /// <returns>记录总数</returns>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");

            // Uses the same From and enabled-row Where as the list query, so counts match what the
            // unpaged GetModelList returns for the same filter.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());

            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // Count(1) returns an SQL int, so the scalar unboxes straight to int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 得到一个对象实体集合
        /// </summary>
        /// <param name="nPageIndex">当前页码</param>
        /// <param name="nPageSize">每页大小</param>
        /// <param name="strWhere">查询条件；查询时不需要带"Where"</param>
		/// <param name="strSort">排序方法；查询时不需要带"Order By"</param>
        /// <returns>List(Model层.GLUnitInfo)</returns>
        private List<GLUnitInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());

            // The inner query keeps only the first pageIndex × pageSize rows. For example, page 3
            // with size 10 gives Top 30, and page 1 gives Top 10.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an ordering, so an empty strSort falls back to ShowIndex, as in
            // the unpaged list.
            strSql.Append(" GL_Unit.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "GL_Unit.ShowIndex") + " ) As RowIndex ");
            // The inner query repeats the From, the enabled filter and the caller's filter, so the
            // row numbering runs only over matching rows. The SqlParameters are used in this part.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Ordering by RowIndex makes Top keep the lowest numbers, that is, the first rows in
            // the requested sort.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");

            // The outer query reads GL_Unit again, applies the enabled filter again, and joins
            // TabA through the SysID condition below. This comma join is what limits the outer
            // rows to the inner page set.
            strSql.Append(GetWhereSQL());

            strSql.Append(" And GL_Unit.SysID = TabA.SysID ");
            // Drops the rows of earlier pages. For page 3 with size 10, RowIndex must exceed 20,
            // so together with Top 30 rows 21 to 30 remain. Page 0 gives Top 0 and no rows.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // The final order follows the row numbers, so the page keeps the requested sort.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<GLUnitInfo> listModel = new List<GLUnitInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }
        /// <summary>
        /// Maps one result row to a new GLUnitInfo, reading by column name, so every column named
        /// here must be in GetSelectSQL.
        /// </summary>
        private GLUnitInfo TransData(DataRow drRow)
        {
            GLUnitInfo model = new GLUnitInfo();
            //系统标识
            if (drRow["SysID"].ToString() != "")
            {
                model.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                // RowStatus is parsed as an int, which needs the column to hold a whole number.
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            //更新时间
            if (drRow["RowUDTime"].ToString() != "")
            {
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            //计量单位
            model.UnitName = drRow["UnitName"].ToString();
            //是否小数
            if (drRow["IsDecimal"].ToString() != "" && drRow["IsDecimal"].ToString().ToUpper() == "Y")
            {
                model.IsDecimal = true;
            }
            else
            {
                model.IsDecimal = false;
            }
            //小数位数
            if (drRow["DecimalNum"].ToString() != "")
            {
                model.DecimalNum = int.Parse(drRow["DecimalNum"].ToString());
            }
            //默认数量
            if (drRow["DefaultNum"].ToString() != "")
            {
                model.DefaultNum = decimal.Parse(drRow["DefaultNum"].ToString());
            }
            //最小单位数量
            if (drRow["MinNum"].ToString() != "")
            {
                model.MinNum = decimal.Parse(drRow["MinNum"].ToString());
            }
            //机构标识
            if (drRow["Project"].ToString() != "")
            {
                // Project is read here even though Add and Update never write it, so its value
                // comes from elsewhere in the table's data.
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            //部门标识
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
            }
            //显示顺序
            if (drRow["ShowIndex"].ToString() != "")
            {
                model.ShowIndex= int.Parse(drRow["ShowIndex"].ToString());
            }
            //创建人
            model.CreateBy = drRow["CreateBy"].ToString();
            //创建时间
            if (drRow["CreateDay"].ToString() != "")
            {
                model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
            //修改人
            model.ModifyBy = drRow["ModifyBy"].ToString();
            //修改时间
            if (drRow["ModifyDay"].ToString() != "")
            {
                model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
            //备注
            model.Remark = drRow["Remark"].ToString();

            // The two-argument TransData overload runs after all standard columns are mapped, for
            // every row of both list queries.
            TransData(model, drRow);
            return model;
        }
        #endregion  特殊方法
        #region  ExtensionMethod
        /// <summary>
        /// 更新一条数据的显示顺序
        /// </summary>
        /// <param name="model">Model层.GLUnitInfo</param>
        /// <returns>bool</returns>
        public bool Sort(GLUnitInfo model)
        {

            // Changes only ShowIndex, the default list order, and stamps who changed it and when.
            // Like Update, it matches by SysID regardless of RowStatus.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_Unit Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");


            // The order here differs from the SQL text, but parameters bind by name, so only the
            // indexes below must match this array.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4)};            
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;



            // True when a row with that SysID exists.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion  ExtensionMethod
        #region 缓存依赖
        /// <summary>
        /// 设置GLUnit缓存依赖
        /// </summary>
        /// <returns>缓存依赖</returns>
        private CacheItemPolicy GetGLUnitInfoPolicy()
        {
            // The policy is built from the GL_Unit table name through
            // DBHelpSQL.GetCacheItemPolicy, and GetModel and GetModelAll use this same policy.
            List<string> listTable = new List<string>() { "GL_Unit" };
            return DBHelpSQL.GetCacheItemPolicy(listTable);
        }
        #endregion 缓存依赖
        #region 其他方法扩展
        private void TransData(GLUnitInfo model, DataRow drRow)//[Suggestion]扩展方法::GetModelList(),转换
        {

        }
        #endregion  其他方法扩展
        #endregion  IDALGLUnit成员
        #region  BasicMethod		
        /// <summary>
        /// 获取对应列名相关信息
        /// </summary>
        /// <returns>返回列名相关信息</returns>
        public List<HTQueryField> GetQueryField()
        {
            // A new empty list is returned on every call.
            return new List<HTQueryField>();
        }
        /// <summary>
        /// 获取排序相关信息
        /// </summary>
        /// <returns>返回排序相关信息</returns>
        public List<HTSortField> GetSortField()
        {
            // Also returns a new empty list every time.
            return new List<HTSortField>();
        }
        /// <summary>
        /// 获取查询的语句
        /// </summary>
        /// <returns>返回列查询语句</returns>
        private string GetSelectSQL()
        {
            // The column order and names here are what TransData reads by name, so adding a mapped
            // property needs a column here as well.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" GL_Unit.SysID ");
            strSql.Append(" ,GL_Unit.RowStatus ");
            strSql.Append(" ,GL_Unit.RowUDTime ");
            strSql.Append(" ,GL_Unit.UnitName ");
            strSql.Append(" ,GL_Unit.IsDecimal ");
            strSql.Append(" ,GL_Unit.DecimalNum ");
            strSql.Append(" ,GL_Unit.DefaultNum ");
            strSql.Append(" ,GL_Unit.MinNum ");
            strSql.Append(" ,GL_Unit.Project ");
            strSql.Append(" ,GL_Unit.Part ");
            strSql.Append(" ,GL_Unit.ShowIndex ");
            strSql.Append(" ,GL_Unit.CreateBy ");
            strSql.Append(" ,GL_Unit.CreateDay ");
            strSql.Append(" ,GL_Unit.ModifyBy ");
            strSql.Append(" ,GL_Unit.ModifyDay ");
            strSql.Append(" ,GL_Unit.Remark ");
            return strSql.ToString();
        }
        /// <summary>
        /// 获取From的语名
        /// </summary>
        /// <returns>返回From的语名</returns>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Used both in the outer query and inside the paging subquery, so a change here
            // affects both.
            strSql.Append(" From GL_Unit");
            return strSql.ToString();
        }
        /// <summary>
        /// 获取where的语句
        /// </summary>
        /// <returns>返回where的语句</returns>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The enabled status is written into the text as its integer value. All read and count
            // queries start their filtering here, which is why caller fragments start with "And".
            strSql.Append(" Where GL_Unit.RowStatus = " + Convert.ToInt32(HTRowStatus.Enabled).ToString());
            return strSql.ToString();
        }
        #endregion  BasicMethod
    }
}
