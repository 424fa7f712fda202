/*
 * Reads and writes navigation-module rows in the Nav_Moudle table through DBHelpSQL, using
 * parameterized SQL Server statements. Every read is built from shared Select, From, Where and
 * Order By fragments. The Where fragment keeps only rows whose RowStatus is the normal status, so
 * logically deleted rows drop out of lists, counts and single lookups. The public query methods
 * turn query and sort descriptions into SQL fragments through DALQuerySort, then pass them to
 * private builders that run the statement and map each DataRow to a NavMoudleInfo. Single-record
 * and whole-table reads are held in MemoryCache.Default while DBHelpSQL.IsDBCache is on, and the
 * module image is saved and loaded separately from the other columns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using System.Runtime.Caching;
using System.Drawing;

using MIROVIA.Model;
using MIROVIA.Fun;

using MIROVIA.DBUtility;
using MIROVIA.IDAL;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// Data-access class for navigation modules: it implements IDALNavMoudle against the Nav_Moudle
    /// table and keeps no per-instance state apart from the two cache-key strings.
    /// </summary>
    [DBInfo("Nav_Moudle")]
    public class DALNavMoudle : IDALNavMoudle
    {
        /// <summary>
        /// Prefix for per-record cache keys; GetModel appends the upper-cased SysID text, so each
        /// module is cached under its own key.
        /// </summary>
        private string _strCacheKey = "CacheKey_NavMoudleInfo_";
        /// <summary>
        /// Single cache key under which GetModelAll stores the complete list of normal-status
        /// modules.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_NavMoudleInfo_All";

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public DALNavMoudle()
        { }

        #endregion

        #region 基本方法
        
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // The count includes only rows in normal status, so a logically deleted record reports
            // as not existing even though its row is still in the table.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(" From Nav_Moudle");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.NORMAL).ToString());
            strSql.Append(" And SysID = @SysID ");
			// The caller's nullable Guid is bound as is, and the id is never concatenated into the
			// SQL text.
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
			parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        	
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(NavMoudleInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Insert Into Nav_Moudle( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,MoudleName ");
            strSql.Append(" ,IsActive ");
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
            strSql.Append(" ,@MoudleName ");
            strSql.Append(" ,@IsActive ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // New rows always start in normal status, and RowUDTime, CreateDay and ModifyDay all
            // take the database server's clock through GetDate(), not the caller's.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.NORMAL).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

			SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@MoudleName", SqlDbType.NVarChar,50),
				new SqlParameter("@IsActive", SqlDbType.Char,1),
				new SqlParameter("@ShowIndex", SqlDbType.Int,4),
				new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
				new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			// The index i walks the parameters array in declaration order, so each if/else block
			// below must stay in the same order as the SqlParameter list above. Reordering one
			// without the other would bind values to the wrong names.
			int i = 0;
            // A value whose string form is empty, as with a nullable that has no value, is written
            // as SQL NULL. Otherwise the value itself is sent.
            if (model.SysID.ToString() != "")
            {
                parameters[i++].Value = model.SysID;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.MoudleName.ToString() != "")
            {
				parameters[i++].Value = model.MoudleName;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.IsActive.ToString() != "")
            {
				// IsActive is stored as a one-character flag: true becomes "Y" and anything else
				// becomes "N". TransData reverses this mapping when reading.
				parameters[i++].Value = (model.IsActive == true ? "Y" : "N");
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
			
			DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
		}
		
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(NavMoudleInfo model)
		{
			// Only the name, the active flag, ModifyBy and Remark are changed here. ShowIndex is
			// changed only through Sort, and the creation fields are never touched after Add.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update Nav_Moudle Set ");
            strSql.Append(" MoudleName = @MoudleName ");
            strSql.Append(" ,IsActive = @IsActive ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@MoudleName", SqlDbType.NVarChar,50),
				new SqlParameter("@IsActive", SqlDbType.Char,1),
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
				new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			// Same positional binding as in Add: the if/else blocks must follow the order of the
			// five parameters declared above.
			int i = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[i++].Value = model.SysID;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.MoudleName.ToString() != "")
            {
				parameters[i++].Value = model.MoudleName;
            }
            else
            {
                parameters[i++].Value = DBNull.Value;
            }
            if (model.IsActive.ToString() != "")
            {
				parameters[i++].Value = (model.IsActive == true ? "Y" : "N");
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

            // Returns true when at least one row matched SysID. The Where clause does not check
            // RowStatus, so a logically deleted row can still be updated.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }
        
        /// <summary>
        /// 逻辑删除一条数据
        /// </summary>
        public bool Delete(NavMoudleInfo model)
        {
            // This is a logical delete: the row stays in the table with RowStatus set to the
            // delete status. Every read that goes through GetWhereSQL then hides it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Nav_Moudle Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.DELETE).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            // True means a row with that SysID was marked; false means none matched.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }

        /// <summary>
        /// 根据SysID删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // This is a physical delete: the row is removed whatever its RowStatus, unlike Delete,
            // which only marks it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Nav_Moudle  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }

        #endregion

        #region 获取单个对象实体

        /// <summary>
        /// 根据SysID获取NavMoudleInfo数据体
        /// </summary>
        public NavMoudleInfo GetModel(Guid? sysID)
        {
            // Upper-casing the Guid text gives every spelling of the same id the same cache key.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache objectCache = MemoryCache.Default;
            // The cache is consulted only when DBHelpSQL.IsDBCache is set. A hit returns the
            // stored instance itself, so changes a caller makes to it are visible to later
            // callers.
            if (DBHelpSQL.IsDBCache && objectCache[strCacheKey] != null)
            {
                return (NavMoudleInfo)objectCache[strCacheKey];
            }

            StringBuilder strSqlWhere = new StringBuilder();
			// The fragment starts with And because the private GetModelList appends it after the
			// base Where clause that filters on RowStatus.
			strSqlWhere.Append(" And Nav_Moudle.SysID = @SysID ");
            SqlParameter[] sqlParameters = { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16) };
            sqlParameters[0].Value = sysID;
		
            List<NavMoudleInfo> ListData = GetModelList(strSqlWhere.ToString(), "", sqlParameters);
            // Only found records are cached. A SysID with no normal-status row returns null and
            // goes to the database again on every call.
            if (ListData.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    objectCache.Set(strCacheKey, ListData[0], GetNavMoudleInfoPolicy(), null);
                }

                return ListData[0];
            }
            return null;
        }

        /// <summary>
        /// 获取所有数据体
        /// </summary>
        public List<NavMoudleInfo> GetModelAll()
        {
            // The whole-table list is cached even when it is empty, so an empty result is also
            // served from the cache until the entry expires.
            string strCacheKey = _strCacheKey_All;
            ObjectCache objectCache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && objectCache[strCacheKey] != null)
            {
                return (List<NavMoudleInfo>)objectCache[strCacheKey];
            }

            // Empty where and sort strings make the builder use only the RowStatus filter and the
            // default ShowIndex ordering.
            List<NavMoudleInfo> ListData = GetModelList("", "");
            if (DBHelpSQL.IsDBCache)
            {
                objectCache.Set(strCacheKey, ListData, GetNavMoudleInfoPolicy(), null);
            }

            return ListData;
        }

        #endregion

        #region 获取数据集合

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<NavMoudleInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strOrderSql = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            // Analyse fills the where builder, the order builder and the parameter list from the
            // query and sort descriptions. The where text is later appended after the base Where
            // clause.
            DALQuerySort.Analyse(listQuery, listSort, strSqlWhere, strOrderSql, listParam);

            return GetModelList(strSqlWhere.ToString(), strOrderSql.ToString(), listParam.ToArray());
        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strOrderSql = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            // Counting uses the overload of Analyse without sorting, because ordering does not
            // change a row count.
            DALQuerySort.Analyse(listQuery, strSqlWhere, listParam);

            return GetModelCount(strSqlWhere.ToString(), listParam.ToArray());
        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        public List<NavMoudleInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strOrderSql = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            // Same translation as the unpaged list; the page arithmetic happens in the private
            // overload.
            DALQuerySort.Analyse(listQuery, listSort, strSqlWhere, strOrderSql, listParam);

            return GetModelList(nPageIndex, nPageSize, strSqlWhere.ToString(), strOrderSql.ToString(), listParam.ToArray());
        }

        #endregion

        #region 数据实体与数据模型转换

        /// <summary>
        /// 根据SQL查询获得数据列表
        /// </summary>
        private List<NavMoudleInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();

            // The statement is assembled as Select columns, From table, Where RowStatus filter,
            // then the caller's extra conditions, so strWhere must begin with a joining keyword
            // such as And.
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // A caller sort replaces the default ShowIndex ordering entirely; strSort is the
            // column list only, since Order By is added here.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<NavMoudleInfo> listData = new List<NavMoudleInfo>();
            
            // Only the first result table is read, and each row is mapped through TransData in
            // result order.
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listData.Add(TransData(drRow));
            }
            return listData;
        }

        /// <summary>
        /// 根据SQL查询获得记录数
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

            // Count(1) returns a SQL int, so the scalar can be cast directly to int, and the
            // RowStatus filter keeps deleted rows out of the total.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters, -1);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<NavMoudleInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // nPageIndex is 1-based. The inner query numbers matching rows in sort order and keeps
            // the first nPageIndex * nPageSize of them. For page 3 of size 10 that is Top 30.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number uses the same ordering as the final result, so a row's RowIndex is its
            // position in the full sorted list.
            strSql.Append(" Nav_Moudle.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's conditions and their parameters apply only inside the TabA subquery.
            // The outer query filters only on RowStatus and the join to TabA.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(GetWhereSQL());
            // The comma in the From clause plus this condition joins each table row to its
            // numbered entry in TabA.
            strSql.Append(" And Nav_Moudle.SysID = TabA.SysID ");
            // Rows at or before the previous page are dropped. For page 3 of size 10 that keeps
            // RowIndex 21 to 30, and page 1 keeps 1 to nPageSize.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<NavMoudleInfo> listData = new List<NavMoudleInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listData.Add(TransData(drRow));
            }
            return listData;
        }

        /// <summary>
        /// 将行数据类型转换成数据对象
        /// </summary>
        public NavMoudleInfo TransData(DataRow drRow)
        {
            NavMoudleInfo model = new NavMoudleInfo();

            // DBNull.ToString() is empty, so each empty-string check skips NULL columns and leaves
            // the model's default value in place.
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

            // String columns are copied without a check, so a NULL MoudleName, CreateBy, ModifyBy
            // or Remark becomes an empty string.
            model.MoudleName = drRow["MoudleName"].ToString();

            // Only "Y", in either case, counts as active. "N", NULL or any other text gives false.
            if (drRow["IsActive"].ToString() != "" && drRow["IsActive"].ToString().ToUpper() == "Y")
            {
                model.IsActive = true;
			}
            else
            {
                model.IsActive = false;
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

            // Hook that lets extra per-row mapping run after the standard columns are filled.
            TransData(model, drRow);
            return model;
        }

        #endregion

        #region 其他函数

        /// <summary>
        /// 导航模块排序
        /// </summary>
        public bool Sort(NavMoudleInfo model)
        {
            // Changes only the display position and audit fields. Lists ordered by default are
            // sorted by ShowIndex, so the new value takes effect on the next read.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Nav_Moudle Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            // These parameters bind by name, so their array order need not match the order of the
            // names in the SQL text.
            SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
				new SqlParameter("@ShowIndex", SqlDbType.Int,4)};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }

        /// <summary>
        /// 保存大图图像
        /// </summary>
        public void SaveShowImage(Guid? sysID, Image img)
        {
            // The image is turned into bytes first. A null result clears the column to NULL
            // instead of writing an empty value.
            byte[] bytes = PelraRiaTrans.ImageToBytes(img);

            StringBuilder strSql = new StringBuilder();
            // ShowImage is not in GetSelectSQL, so it is stored and read only through this method
            // and GetShowImage, and saving it does not touch RowUDTime or ModifyDay.
            strSql.Append(" Update Nav_Moudle Set ");
            strSql.Append(" ShowImage = @FileData ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@FileData", SqlDbType.Image)};
            parameters[0].Value = sysID;
            if (bytes == null)
            {
                parameters[1].Value = DBNull.Value;
            }
            else
            {
                parameters[1].Value = bytes;
            }
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
        }

        /// <summary>
        /// 获取大图图像
        /// </summary>
        public Image GetShowImage(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ShowImage From Nav_Moudle Where SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            Object obj = DBHelpSQL.GetObject(strSql.ToString(), parameters, -1);
            // A NULL ShowImage column gives null. Otherwise the scalar is treated as a byte array
            // and turned back into an Image.
            if (obj == DBNull.Value)
            {
                return null;
            }

            return PelraRiaTrans.BytesToImage((byte[])obj);
        }

        #endregion

        #region 重写函数

        /// <summary>
        /// 获取缓存设置
        /// </summary>
        private CacheItemPolicy GetNavMoudleInfoPolicy()
        {
            // Every cache entry in this class uses a policy built from the Nav_Moudle table name
            // by DBHelpSQL.GetCacheItemPolicy.
            return DBHelpSQL.GetCacheItemPolicy(new List<string> { "Nav_Moudle" });
        }

        /// <summary>
        /// 数据转换
        /// </summary>
        private void TransData(NavMoudleInfo model, DataRow drRow)
        {
            
        }

        #endregion

        #region 查询与排序字段

        /// <summary>
        /// 获取查询字段列表
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns a new empty list on each call, so no fields are offered for querying.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 获取排序字段列表
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Returns a new empty list on each call, so no fields are offered for sorting.
            return new List<HTSortField>();
        }

        /// <summary>
        /// 获取前Select语句
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSQL = new StringBuilder();
			
			// TransData reads exactly these columns by name, so a column added here also needs a
			// matching mapping there.
			strSQL.Append(" Select ");
			strSQL.Append(" Nav_Moudle.SysID ");
			strSQL.Append(" ,Nav_Moudle.RowStatus ");
			strSQL.Append(" ,Nav_Moudle.RowUDTime ");
			strSQL.Append(" ,Nav_Moudle.MoudleName ");
			strSQL.Append(" ,Nav_Moudle.IsActive ");
			strSQL.Append(" ,Nav_Moudle.ShowIndex ");
			strSQL.Append(" ,Nav_Moudle.CreateBy ");
			strSQL.Append(" ,Nav_Moudle.CreateDay ");
			strSQL.Append(" ,Nav_Moudle.ModifyBy ");
			strSQL.Append(" ,Nav_Moudle.ModifyDay ");
			strSQL.Append(" ,Nav_Moudle.Remark ");

            return strSQL.ToString();
		}

        /// <summary>
        /// 获取FROM语句
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSQL = new StringBuilder();

			strSQL.Append(" From Nav_Moudle ");
			
            return strSQL.ToString();
		}

        /// <summary>
        /// 获取Where语句
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSQL = new StringBuilder();
			
			// Every read begins with this Where clause, which is why all extra conditions from
			// callers start with And.
			strSQL.Append(" Where Nav_Moudle.RowStatus = " + Convert.ToInt32(HTRowStatus.NORMAL).ToString());

            return strSQL.ToString();
		}

        /// <summary>
        /// 获取排序语句
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSQL = new StringBuilder();
			
			// Default order when the caller gives no sort. The paged query also uses it inside
			// Row_Number.
			strSQL.Append(" Order By Nav_Moudle.ShowIndex ");
			
            return strSQL.ToString();
		}
        #endregion
    }
}
