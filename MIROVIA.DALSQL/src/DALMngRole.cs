/*
 * Reads and writes role rows in the Mng_Role table. Each method assembles its SQL in a
 * StringBuilder, passes the values as SqlParameters and runs the statement through DBHelpSQL.
 * Reads are built from the shared GetSelectSQL, GetFromSQL and GetWhereSQL fragments, so only rows
 * whose RowStatus is Normal are returned, and caller filters are appended after that condition.
 * Delete is a soft delete that changes RowStatus, while Remove erases the row itself. When
 * DBHelpSQL.IsDBCache is on, GetModel and GetModelAll keep their results in MemoryCache.Default
 * under the keys below, using a policy from GetMngRoleInfoPolicy.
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
    /// 数据访问类:DALMngRole
    /// 描述:角色信息
    /// </summary>
    [DBInfo("Mng_Role")]
    public class DALMngRole : IDALMngRole
    {
        /// <summary>
        /// Prefix for single-role cache entries; GetModel appends the upper-cased ID, and a null ID
        /// adds nothing because an empty Nullable prints as "".
        /// </summary>
        private String _strCacheKey = "CacheKey_MngRoleInfo_";
        /// <summary>
        /// One cache entry holds the whole list that GetModelAll returns.
        /// </summary>
        private String _strCacheKey_All = "CacheKey_MngRoleInfo_All";

        public DALMngRole()
        { }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
	    public bool Exists(Guid? sysID)
	    {
		    StringBuilder strSql=new StringBuilder();
		    strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_Role");
		    // Soft-deleted rows are not counted, so Exists is false for a role removed by Delete
		    // even though its row is still in the table.
		    strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
		    SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);

	    }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MngRoleInfo model)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Insert Into Mng_Role( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,RoleName ");
            strSql.Append(" ,IsSuper ");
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
            strSql.Append(" ,@RoleName ");
            strSql.Append(" ,@IsSuper ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // RowStatus is written as Normal by inlining its integer value, and the three time
            // columns take the server clock from GetDate(); Project is not part of this insert.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@RoleName",SqlDbType.NVarChar,50)
					,new SqlParameter("@IsSuper",SqlDbType.Char,1)
					,new SqlParameter("@Part",SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@ShowIndex",SqlDbType.Int,4)
					,new SqlParameter("@CreateBy",SqlDbType.NVarChar,50)
					,new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)
					,new SqlParameter("@Remark",SqlDbType.NVarChar,200)};
            // rowsAffected is a running index into parameters, not a row count, so the blocks
            // below must stay in the same order as the array: SysID, RoleName, IsSuper, Part,
            // ShowIndex, CreateBy, ModifyBy, Remark.
            int rowsAffected = 0;
            // A value whose text form is empty, such as a nullable with no value or an empty
            // string, is sent as DBNull instead of the value.
            if (model.SysID.ToString() != "")
            {
                parameters[rowsAffected++].Value = model.SysID;
            }
            else
            {
                parameters[rowsAffected++].Value = DBNull.Value;
            }
            if (model.RoleName.ToString() != "")
            {
                parameters[rowsAffected++].Value = model.RoleName;
            }
            else
            {
                parameters[rowsAffected++].Value = DBNull.Value;
            }
            if (model.IsSuper.ToString() != "")
            {
                // IsSuper is stored as the single character Y or N; TransData reads Y back as true
                // in either case and treats anything else as false.
                parameters[rowsAffected++].Value = (model.IsSuper == true) ? "Y" : "N";
            }
            else
            {
                parameters[rowsAffected++].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[rowsAffected++].Value = model.Part;
            }
            else
            {
                parameters[rowsAffected++].Value = DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                parameters[rowsAffected++].Value = model.ShowIndex;
            }
            else
            {
                parameters[rowsAffected++].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[rowsAffected++].Value = model.CreateBy;
            }
            else
            {
                parameters[rowsAffected++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[rowsAffected++].Value = model.ModifyBy;
            }
            else
            {
                parameters[rowsAffected++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[rowsAffected++].Value = model.Remark;
            }
            else
            {
                parameters[rowsAffected++].Value = DBNull.Value;
            }
            // The number of affected rows is not checked, so Add reports nothing back to the
            // caller.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MngRoleInfo model)
		{
			StringBuilder strSql=new StringBuilder();
            // Only RoleName, IsSuper, ModifyBy and Remark change here; ShowIndex is changed
            // through Sort, and Part, CreateBy, CreateDay and RowStatus are left as they are. The
            // Where has no RowStatus condition, so soft-deleted rows are updated as well.
            strSql.Append(" Update Mng_Role Set ");
            strSql.Append(" RoleName = @RoleName ");
            strSql.Append(" ,IsSuper = @IsSuper ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@RoleName",SqlDbType.NVarChar,50)
					,new SqlParameter("@IsSuper",SqlDbType.Char,1)
					,new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)
					,new SqlParameter("@Remark",SqlDbType.NVarChar,200)};
            // Same running-index scheme as Add, in this array order: SysID, RoleName, IsSuper,
            // ModifyBy, Remark.
            int rowsAffected = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[rowsAffected++].Value = model.SysID;
            }
            else
            {
                parameters[rowsAffected++].Value = DBNull.Value;
            }
            if (model.RoleName.ToString() != "")
            {
                parameters[rowsAffected++].Value = model.RoleName;
            }
            else
            {
                parameters[rowsAffected++].Value = DBNull.Value;
            }
            if (model.IsSuper.ToString() != "")
            {
                parameters[rowsAffected++].Value = (model.IsSuper==true)?"Y":"N";
            }
            else
            {
                parameters[rowsAffected++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[rowsAffected++].Value = model.ModifyBy;
            }
            else
            {
                parameters[rowsAffected++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[rowsAffected++].Value = model.Remark;
            }
            else
            {
                parameters[rowsAffected++].Value = DBNull.Value;
            }
            // Returns false when no row has the given SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;

		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(MngRoleInfo model)
		{
			StringBuilder strSql=new StringBuilder();
			// Soft delete: the row stays in the table with RowStatus set to Deleted, which hides
			// it from Exists and from every read built on GetWhereSQL.
			strSql.Append(" Update Mng_Role Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
                    ,new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)
                    			};
			parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            // Removes the row physically, whatever its RowStatus, so this also erases rows that
            // Delete has already hidden.
            strSql.Append(" Delete Mng_Role  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MngRoleInfo GetModel(Guid? sysID)
        {
            // For example, the ID 1a2b… is stored under "CacheKey_MngRoleInfo_1A2B…", so keys
            // match no matter how the Guid text was cased.
            String strKeyTemp = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // The cache is read only when IsDBCache is on; a hit returns the stored instance, so a
            // caller that changes it also changes what later callers receive.
            if (DBHelpSQL.IsDBCache && cache[strKeyTemp] != null)
            {
                return (MngRoleInfo)cache[strKeyTemp];
            }

            StringBuilder strSql = new StringBuilder();
            // The fragment starts with And because GetModelList places it after the Where
            // RowStatus condition, so a soft-deleted role yields null here.
            strSql.Append(" And Mng_Role.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            List<MngRoleInfo> listTemp = GetModelList(strSql.ToString(), "", parameters);
            // Only the first row is used. A miss is not cached, so looking up an ID that does not
            // exist queries the database every time.
            if (listTemp.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(strKeyTemp, listTemp[0], GetMngRoleInfoPolicy(), null);
                }
                return listTemp[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 得到所有一个对象实体
        /// </summary>
        public List<MngRoleInfo> GetModelAll()
        {
            String strKeyTemp = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKeyTemp] != null)
            {
                return (List<MngRoleInfo>)cache[strKeyTemp];
            }

            // With no filter or sort, this is every Normal row ordered by ShowIndex; an empty list
            // is cached as well.
            List<MngRoleInfo> listTemp = GetModelList("", "", null);
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKeyTemp, listTemp, GetMngRoleInfoPolicy(), null);
            }
            return listTemp;
        }
        /// <summary>
        /// 根据查询列表中的查询条件和排序条件获得列表
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns></returns>
        public List<MngRoleInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // Analyse fills strWhere, strSort and the parameter list from the query and sort
            // objects; the where text is appended after the fixed RowStatus condition, so it must
            // continue that clause.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }
        /// <summary>
        /// 根据查询列表中的查询条件获得数据条数
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // The count takes no sort, so this overload of Analyse builds only the where text and
            // its parameters.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameter);
            return GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());
        }
        /// <summary>
        /// 根据查询列表中的查询条件和排序条件，分页获得列表
        /// </summary>
        public List<MngRoleInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);
            // nPageIndex starts at 1; see the paged GetModelList below for how the page bounds are
            // worked out.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }
        #endregion  BasicMethod

        #region Method

        /// <summary>
        /// 得到一个对象列表
        /// </summary>
        private List<MngRoleInfo> GetModelList(String strWhere = "", String strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // strWhere and strSort are inserted into the SQL as raw text, and only sqlParameters
            // carry values; empty or blank text leaves just the RowStatus filter and the default
            // order.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            if (strSort.Trim() != "")
            {
                // A caller's sort replaces the ShowIndex order entirely instead of being added to
                // it.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngRoleInfo> list = new List<MngRoleInfo>();
            // Only the first result table is read, and TransData builds one model per row.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                list.Add(TransData(dr));
            }
            return list;
        }
        /// <summary>
        /// 得到一个对象个数
        /// </summary>
        private int GetModelCount(String strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // Count(1) returns a SQL int, so the result unboxes directly to int; it counts the
            // same From and Where as the unpaged list.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 得到一个对象列表
        /// </summary>
        private List<MngRoleInfo> GetModelList(int nPageIndex, int nPageSize, String strWhere, String strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages with Row_Number: the derived table TabA numbers the first nPageIndex*nPageSize
            // matching IDs in sort order, and the outer query keeps rows past the previous page.
            // For page 3 of size 10, TabA holds RowIndex 1–30 and the filter keeps 21–30.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The comma joins TabA to the outer Mng_Role; the SysID match added below is what
            // links the two sides.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" Mng_Role.SysID ");
            // strSort is placed inside Row_Number() Over (Order By ...). As with the unpaged list,
            // an empty sort falls back to ShowIndex.
            strSql.Append(" ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "Mng_Role.ShowIndex") + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer Mng_Role has its own RowStatus filter, so the And conditions that follow
            // attach to it.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Mng_Role.SysID = TabA.SysID ");
            // For page 1 the lower bound is 0, so every row in TabA is kept; a page past the end
            // returns an empty list.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngRoleInfo> list = new List<MngRoleInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                list.Add(TransData(dr));
            }
            return list;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MngRoleInfo TransData(DataRow drRow)
        {
            // Columns are read by name, and DBNull prints as "", so a null value leaves the
            // model's default for typed fields and sets string fields to "".
            MngRoleInfo model = new MngRoleInfo();
            if (drRow["SysID"].ToString() != "")
            {
                model.SysID = new Guid(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                // Guid, int and DateTime fields are parsed back from the column's text form, so
                // the text must parse in the current culture.
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            model.RoleName = drRow["RoleName"].ToString();
            if (drRow["IsSuper"].ToString() != "" && drRow["IsSuper"].ToString().ToUpper() == "Y")
            {
                model.IsSuper = true;
            }
            else
            {
                model.IsSuper = false;
            }
            // Project is read here even though Add and Update never write it.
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
            // The private overload runs after the standard columns are set, so anything it assigns
            // overrides them.
            TransData(model, drRow);
            return model;
        }
        #endregion  Method

        #region  ExtensionMethod

        /// <summary>
        /// Changes only ShowIndex, which sets the default order of the lists and the paging
        /// fallback. The parameters are matched by name, so their array order does not have to
        /// follow the SQL.
        /// </summary>
        public bool Sort(MngRoleInfo model)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Update Mng_Role Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)
					,new SqlParameter("@ShowIndex",SqlDbType.Int,4)};
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;
			parameters[2].Value = model.ShowIndex;

			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters)>0;
		}
        /// <summary>
        /// Both cache entries use this policy, which DBHelpSQL builds from the table name Mng_Role.
        /// </summary>
        private CacheItemPolicy GetMngRoleInfoPolicy()
        {
            return DBHelpSQL.GetCacheItemPolicy(new List<String>() { "Mng_Role" });
        }

        private void TransData(MngRoleInfo model, DataRow drRow)
        {
        }
        /// <summary>
        /// Each call returns a new empty list.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return new List<HTQueryField>();
        }
        /// <summary>
        /// Each call returns a new empty list.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>();
        }

        #endregion ExtensionMethod

        #region SQL

        /// <summary>
        /// Every column TransData reads must be listed here; the DataRow indexer throws for a
        /// column name the result does not contain.
        /// </summary>
        private String GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Mng_Role.SysID ");
            strSql.Append(" ,Mng_Role.RowStatus ");
            strSql.Append(" ,Mng_Role.RowUDTime ");
            strSql.Append(" ,Mng_Role.RoleName ");
            strSql.Append(" ,Mng_Role.IsSuper ");
            strSql.Append(" ,Mng_Role.Project ");
            strSql.Append(" ,Mng_Role.Part ");
            strSql.Append(" ,Mng_Role.ShowIndex ");
            strSql.Append(" ,Mng_Role.CreateBy ");
            strSql.Append(" ,Mng_Role.CreateDay ");
            strSql.Append(" ,Mng_Role.ModifyBy ");
            strSql.Append(" ,Mng_Role.ModifyDay ");
            strSql.Append(" ,Mng_Role.Remark ");
            return strSql.ToString();
        }
        /// <summary>
        /// The leading and trailing spaces let the fragments be joined without separators.
        /// </summary>
        private String GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From Mng_Role ");
            return strSql.ToString();
        }
        /// <summary>
        /// Every read path appends this clause, so Normal is the only status they return, and
        /// caller filters have to start with And.
        /// </summary>
        private String GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Where Mng_Role.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }
        /// <summary>
        /// The default order, used when the caller gives no sort.
        /// </summary>
        private String GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Order By Mng_Role.ShowIndex ");
            return strSql.ToString();
        }
        #endregion SQL
	}
}
