/*
 * Reads and writes rows of the Mng_OprtFun table through DBHelpSQL and maps each row to a
 * MngOprtFunInfo. Every read uses one query shape built from GetSelectSQL, GetFromSQL and
 * GetWhereSQL, so only rows whose RowStatus equals HTRowStatus.Normal come back.
 * DALQuerySort.Analyse turns the public query and sort lists into a Where fragment, sort text and
 * parameters, which are passed to the private builders. When DBHelpSQL.IsDBCache is set, GetModel
 * and GetModelAll keep their results in MemoryCache.Default. Delete only marks a row as deleted,
 * while Remove takes it out of the table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// Mng_OprtFun
    /// </summary>
    [MIROVIA.Model.DBInfoAttribute("Mng_OprtFun")]
    public class DALMngOprtFun : MIROVIA.IDAL.IDALMngOprtFun
    {
        /// <summary>
        /// Prefix for per-row cache entries. GetModel appends the upper-cased SysID, so one record
        /// maps to one key whatever casing the Guid text has.
        /// </summary>
        private string _strCacheKey = "CacheKey_MngOprtFunInfo_";
        /// <summary>
        /// Single key under which GetModelAll stores the full list of Normal rows.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_MngOprtFunInfo_All";
        
        #region Exists
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_OprtFun");
            // Only Normal rows are counted, so for a row that Delete has marked, Exists returns
            // false even though the row is still in the table.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        #endregion  Exists

        #region Add
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MIROVIA.Model.MngOprtFunInfo model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Insert Into Mng_OprtFun( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Oprt ");
            strSql.Append(" ,Fun ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ");
            strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");
            strSql.Append(" ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@Oprt ");
            strSql.Append(" ,@Fun ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // RowStatus is written as the Normal literal, and the three GetDate() calls after it
            // set RowUDTime, CreateDay and ModifyDay to server time, so callers cannot supply
            // these columns. Project is not part of the insert.
            strSql.Append(" ," + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");            
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),							
					new SqlParameter("@Oprt", SqlDbType.UniqueIdentifier,16),							
					new SqlParameter("@Fun", SqlDbType.UniqueIdentifier,16),							
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),							
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),							
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),							
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // nIndex walks the parameter array in declaration order, so the if/else blocks below
            // must keep the same order as the array. Moving one block would put a value into the
            // wrong parameter.
            int nIndex = 0;
            // A value whose string form is empty, such as a nullable Guid with no value, is sent
            // as DBNull rather than as an empty value.
            if (model.SysID.ToString()!="") 
			{
                parameters[nIndex++].Value = model.SysID;
			}
			else
			{
                parameters[nIndex++].Value = DBNull.Value;
			}
            if (model.Oprt.ToString()!="") 
			{
                parameters[nIndex++].Value = model.Oprt;
			}
			else
			{
                parameters[nIndex++].Value = DBNull.Value;
			}
            if (model.Fun.ToString()!="") 
			{
                parameters[nIndex++].Value = model.Fun;
			}
			else
			{
                parameters[nIndex++].Value = DBNull.Value;
			}
            if (model.Part.ToString()!="") 
			{
                parameters[nIndex++].Value = model.Part;
			}
			else
			{
                parameters[nIndex++].Value = DBNull.Value;
			}
            if (model.CreateBy.ToString()!="") 
			{
                parameters[nIndex++].Value = model.CreateBy;
			}
			else
			{
                parameters[nIndex++].Value = DBNull.Value;
			}
            if (model.ModifyBy.ToString()!="") 
			{
                parameters[nIndex++].Value = model.ModifyBy;
			}
			else
			{
                parameters[nIndex++].Value = DBNull.Value;
			}
            if (model.Remark.ToString()!="") 
			{
                parameters[nIndex++].Value = model.Remark;
			}
			else
			{
                parameters[nIndex++].Value = DBNull.Value;
			}
            
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        #endregion  Add

        #region Update
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MIROVIA.Model.MngOprtFunInfo model)
        {
            StringBuilder strSql=new StringBuilder();
            // Only Oprt, Fun, ModifyBy and Remark change, and the two timestamps are refreshed.
            // Part, Project, CreateBy, CreateDay and RowStatus keep their stored values.
            strSql.Append(" Update Mng_OprtFun Set ");
            strSql.Append(" Oprt = @Oprt ");
            strSql.Append(" ,Fun = @Fun ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // This Where has no RowStatus condition, so a row already marked deleted is still
            // updated.
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),							
					new SqlParameter("@Oprt", SqlDbType.UniqueIdentifier,16),							
					new SqlParameter("@Fun", SqlDbType.UniqueIdentifier,16),							
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),							
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Values are filled by position as in Add, so the order of the blocks must match the
            // parameter array, which starts with @SysID here.
            int nIndex = 0;
            if (model.SysID.ToString()!="") 
			{
                parameters[nIndex++].Value = model.SysID;
			}
			else
			{
                parameters[nIndex++].Value = DBNull.Value;
			}
            if (model.Oprt.ToString()!="") 
			{
                parameters[nIndex++].Value = model.Oprt;
			}
			else
			{
                parameters[nIndex++].Value = DBNull.Value;
			}
            if (model.Fun.ToString()!="") 
			{
                parameters[nIndex++].Value = model.Fun;
			}
			else
			{
                parameters[nIndex++].Value = DBNull.Value;
			}
            if (model.ModifyBy.ToString()!="") 
			{
                parameters[nIndex++].Value = model.ModifyBy;
			}
			else
			{
                parameters[nIndex++].Value = DBNull.Value;
			}
            if (model.Remark.ToString()!="") 
			{
                parameters[nIndex++].Value = model.Remark;
			}
			else
			{
                parameters[nIndex++].Value = DBNull.Value;
			}
            
            // Returns true when ExecSQL reports at least one affected row; a SysID that matches
            // nothing gives false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion  Update

        #region Delete
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Delete(MIROVIA.Model.MngOprtFunInfo model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Update Mng_OprtFun Set ");
            // Soft delete: the row stays in the table with RowStatus Delete, and every read in
            // this class filters it out through the Normal condition.
            strSql.Append(" RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            // Only SysID and ModifyBy are taken from the model; the timestamps come from the
            // server.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion  Delete

        #region Remove
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            // Hard delete that removes the row whatever its RowStatus, unlike Delete, which only
            // changes RowStatus.
            strSql.Append(" Delete Mng_OprtFun  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion  Remove

        #region GetModel
        public MIROVIA.Model.MngOprtFunInfo GetModel(Guid? sysID)
        {
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // A cached entry is returned without a database call. When IsDBCache is false, the
            // cache is neither read nor written.
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (MIROVIA.Model.MngOprtFunInfo)cache[strKey];
            }

            StringBuilder strSql=new StringBuilder();
            // The fragment starts with And because the private GetModelList appends it straight
            // after the fixed Where RowStatus clause.
            strSql.Append(" And Mng_OprtFun.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            List<MIROVIA.Model.MngOprtFunInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
            // Only a found row is cached. A missing or non-Normal SysID returns null and leaves no
            // entry, so the next call queries again.
            if (listModel.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    // How long the entry lives is set by the policy from GetMngOprtFunInfoPolicy.
                    cache.Set(strKey, listModel[0], GetMngOprtFunInfoPolicy());
                }

                return listModel[0];
            }

            return null;
        }
        #endregion

        /// <summary>
        /// 获取所有的数据
        /// </summary>
        public List<MIROVIA.Model.MngOprtFunInfo> GetModelAll()
        {
            string strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                // While the list is cached, every caller receives the same list object, so a
                // caller that adds or removes items changes what later callers get.
                return (List<MIROVIA.Model.MngOprtFunInfo>)cache[strKey];
            }

            // With no Where fragment and no sort, the list holds every Normal row in the order the
            // server returns it, since GetOrderSQL adds nothing.
            List<MIROVIA.Model.MngOprtFunInfo> listModel = GetModelList("", "", null);
            if (DBHelpSQL.IsDBCache)
            {
                // Unlike GetModel, this path caches an empty list too.
                cache.Set(strKey, listModel, GetMngOprtFunInfoPolicy());
            }

            return listModel;
        }

        #region GetModelList
        /// <summary>
        /// 获取数据列表
        /// </summary>
        public List<MIROVIA.Model.MngOprtFunInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strSqlSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            // Analyse fills the two builders and the parameter list in place; the private overload
            // then uses them as the Where fragment, sort text and parameters.
            DALQuerySort.Analyse(listQuery, listSort, strSqlWhere, strSqlSort, listSqlParameters);

            return GetModelList(strSqlWhere.ToString(), strSqlSort.ToString(), listSqlParameters.ToArray());
        }

        public int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery)
        {
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strSqlSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            // Counting needs no order, so the Analyse overload without a sort list is used.
            DALQuerySort.Analyse(listQuery, strSqlWhere, listSqlParameters);

            return GetModelCount(strSqlWhere.ToString(), listSqlParameters.ToArray());
        }

        /// <summary>
        /// 获取数据列表的分页
        /// </summary>
        public List<MIROVIA.Model.MngOprtFunInfo> GetModelList(int nPageIndex, int nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strSqlSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strSqlWhere, strSqlSort, listSqlParameters);

            return GetModelList(nPageIndex, nPageSize, strSqlWhere.ToString(), strSqlSort.ToString(), listSqlParameters.ToArray());
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        private List<MIROVIA.Model.MngOprtFunInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // strWhere is appended as is after the fixed Where clause, so it must begin with a
            // connector such as And.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // strSort is only the column list; this method adds the Order By keyword itself.
                // When strSort is empty, GetOrderSQL adds nothing, so row order is left to the
                // server.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MIROVIA.Model.MngOprtFunInfo> listModel = new List<MIROVIA.Model.MngOprtFunInfo>();
            // Each row of the first result table becomes one model through TransData.
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }

            return listModel;
        }

        /// <summary>
        /// 获取数据行数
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

            // Count(1) yields an SQL int, which is the type the direct cast to int expects.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获取数据列表的分页
        /// </summary>
        private List<MIROVIA.Model.MngOprtFunInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The inner query numbers the matching rows and keeps the first nPageIndex*nPageSize
            // of them; the outer filter keeps RowIndex above (nPageIndex-1)*nPageSize. Example:
            // nPageIndex 3 and nPageSize 10 give Top 30 and RowIndex > 20, which is rows 21 to 30.
            // Page indexes start at 1, and page 1 gives RowIndex > 0.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" Mng_OprtFun.SysID," +
                " Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "Mng_OprtFun.SysID") + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            // The inner query applies the same Normal filter and caller fragment, so RowIndex
            // counts only rows that match.
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // TabA joins the From by a comma, so this outer Where carries the Normal filter and,
            // through the And below, the join on SysID.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Mng_OprtFun.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // The inner Top is ordered by RowIndex, and page order rests on this outer
            // sort by RowIndex.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MIROVIA.Model.MngOprtFunInfo> listModel = new List<MIROVIA.Model.MngOprtFunInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }

            return listModel;
        }
        #endregion GetModelList

        #region TransData
        public MIROVIA.Model.MngOprtFunInfo TransData(DataRow drRow)
        {
            MIROVIA.Model.MngOprtFunInfo model = new MIROVIA.Model.MngOprtFunInfo();
            // A DBNull column has an empty string form, so it leaves the model property at its
            // default instead of reaching Parse.
            if (drRow["SysID"].ToString()!="")
            {
                model.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString()!="")
            {
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString()!="")
            {
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            if (drRow["Oprt"].ToString()!="")
            {
                model.Oprt = Guid.Parse(drRow["Oprt"].ToString());
            }
            if (drRow["Fun"].ToString()!="")
            {
                model.Fun = Guid.Parse(drRow["Fun"].ToString());
            }
            if (drRow["Project"].ToString()!="")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString()!="")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
            }
            // Text columns are copied as strings, so a null CreateBy, ModifyBy or Remark becomes
            // an empty string.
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

        private CacheItemPolicy GetMngOprtFunInfoPolicy()
        {
            // The policy comes from DBHelpSQL, built with the table name Mng_OprtFun, and is
            // shared by GetModel and GetModelAll.
            return DBHelpSQL.GetCacheItemPolicy(new List<string> { "Mng_OprtFun" });
        }

        private void TransData(MIROVIA.Model.MngOprtFunInfo model, DataRow drRow)
        {
        }
        #endregion TransData

        #region Init
        /// <summary>
        /// Returns a new empty list on each call.
        /// </summary>
        public List<MIROVIA.Model.HTQueryField> GetQueryField()
        {
            return new List<MIROVIA.Model.HTQueryField>();
        }

        /// <summary>
        /// Returns a new empty list on each call.
        /// </summary>
        public List<MIROVIA.Model.HTSortField> GetSortField()
        {
            return new List<MIROVIA.Model.HTSortField>();
        }
        #endregion Init

        #region SQL
        private string GetSelectSQL()
        {
            StringBuilder strSqlSelect = new StringBuilder();
            // The column list must cover every column TransData reads, because TransData indexes
            // the row by these names. Project is selected here although Add and Update never write
            // it.
            strSqlSelect.Append(" Select ");
            strSqlSelect.Append(" Mng_OprtFun.SysID ");
            strSqlSelect.Append(" ,Mng_OprtFun.RowStatus ");
            strSqlSelect.Append(" ,Mng_OprtFun.RowUDTime ");
            strSqlSelect.Append(" ,Mng_OprtFun.Oprt ");
            strSqlSelect.Append(" ,Mng_OprtFun.Fun ");
            strSqlSelect.Append(" ,Mng_OprtFun.Project ");
            strSqlSelect.Append(" ,Mng_OprtFun.Part ");
            strSqlSelect.Append(" ,Mng_OprtFun.CreateBy ");
            strSqlSelect.Append(" ,Mng_OprtFun.CreateDay ");
            strSqlSelect.Append(" ,Mng_OprtFun.ModifyBy ");
            strSqlSelect.Append(" ,Mng_OprtFun.ModifyDay ");
            strSqlSelect.Append(" ,Mng_OprtFun.Remark ");
            return strSqlSelect.ToString();
        }

        private string GetFromSQL()
        {
            StringBuilder strSqlFrom = new StringBuilder();
            // The paging query calls this twice: once for the outer table and once inside the
            // numbered subquery.
            strSqlFrom.Append(" From Mng_OprtFun ");
            return strSqlFrom.ToString();
        }

        private string GetWhereSQL()
        {
            StringBuilder strSqlWhere = new StringBuilder();
            // Every read path starts its Where clause here, so every caller fragment is appended
            // after this Normal condition.
            strSqlWhere.Append(" Where Mng_OprtFun.RowStatus = " + 
                Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal).ToString());
            return strSqlWhere.ToString();
        }

        private string GetOrderSQL()
        {
            // Returns an empty string, so lists without a sort get no Order By.
            StringBuilder strSqlOrder = new StringBuilder();
            return strSqlOrder.ToString();
        }
        #endregion SQL
    }
}
