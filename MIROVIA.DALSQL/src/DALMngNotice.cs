/*
 * Reads and writes notice rows in the Mng_Notice SQL Server table through DBHelpSQL, passing
 * values as SQL parameters. Deletion comes in two forms: Delete marks a row with the Delete
 * status, while Remove erases it; reads see only Enable rows because each select and count
 * includes GetWhereSQL. The public list, count and paging methods turn query and sort descriptors
 * into a filter suffix, an order expression and parameters through DALQuerySort.Analyse. They then
 * hand these to private builders that assemble the SQL from the fragment methods and map rows with
 * TransData. When DBHelpSQL.IsDBCache is set, GetModel and GetModelAll keep results in
 * MemoryCache.Default under keys built from the two key fields.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Collections.Generic;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
	/// <summary>
	/// 数据访问类
	/// </summary>
	[DBInfo("Mng_Notice")]
	public partial class DALMngNotice : IDALMngNotice
	{
        /// <summary>   
        /// 缓存主键
        /// </summary> 
        private string _strCacheKey = "CacheKey_MngNoticeInfo_";

        /// <summary>   
        /// 全缓存主键
        /// </summary> 
        private string _strCacheKey_All = "CacheKey_MngNoticeInfo_All";

		public DALMngNotice()
		{
		}

		#region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
		public bool Exists(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_Notice");
            // Only Enable rows are counted, so a notice marked deleted by Delete reports false
            // even though it is still in the table.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Enable).ToString());
            strSql.Append(" And SysID = @SysID ");
			SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        public void Add(MngNoticeInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            // Project is not among the inserted columns, so a Project value on the model is not
            // stored; RowStatus is written as Enable and the three time columns take the server's
            // GetDate().
            strSql.Append(" Insert Into Mng_Notice( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,ReleaseTime ");
            strSql.Append(" ,Title ");
            strSql.Append(" ,Contents ");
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
            strSql.Append(" ,@ReleaseTime ");
            strSql.Append(" ,@Title ");
            strSql.Append(" ,@Contents ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Enable).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            // Values are assigned to this array by position through nIndex below, so adding or
            // removing a parameter means changing both lists together.
            SqlParameter[] parameters = 
            {
                new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@ReleaseTime",SqlDbType.DateTime),
                new SqlParameter("@Title",SqlDbType.NVarChar,100),
                new SqlParameter("@Contents",SqlDbType.Image),
                new SqlParameter("@Part",SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@CreateBy",SqlDbType.NVarChar,50),
                new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50),
                new SqlParameter("@Remark",SqlDbType.NVarChar,200)
            };
            int nIndex = 0;
            if (model.SysID.ToString() != "") { parameters[nIndex++].Value = model.SysID; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.ReleaseTime.ToString() != "") { parameters[nIndex++].Value = model.ReleaseTime; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.Title.ToString() != "") { parameters[nIndex++].Value = model.Title; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            // Contents is tested for null directly and sent as DBNull when missing; the other
            // fields are compared by their string form.
            if (model.Contents != null) { parameters[nIndex++].Value = model.Contents; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.Part.ToString() != "") { parameters[nIndex++].Value = model.Part; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.CreateBy.ToString() != "") { parameters[nIndex++].Value = model.CreateBy; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.ModifyBy.ToString() != "") { parameters[nIndex++].Value = model.ModifyBy; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.Remark.ToString() != "") { parameters[nIndex++].Value = model.Remark; } else { parameters[nIndex++].Value = System.DBNull.Value; }

            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Update(MngNoticeInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            // Only ReleaseTime, Title, Contents and ModifyBy and Remark change here. Part,
            // Project, CreateBy, CreateDay and RowStatus keep their stored values, and the row is
            // matched on SysID alone, whatever its status.
            strSql.Append(" Update Mng_Notice Set ");
            strSql.Append(" ReleaseTime = @ReleaseTime ");
            strSql.Append(" ,Title = @Title ");
            strSql.Append(" ,Contents = @Contents ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = 
            {
                new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@ReleaseTime",SqlDbType.DateTime),
                new SqlParameter("@Title",SqlDbType.NVarChar,100),
                new SqlParameter("@Contents",SqlDbType.Image),
                new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50),
                new SqlParameter("@Remark",SqlDbType.NVarChar,200)
            };
            // SysID is first in the array although it appears last in the SQL; parameters bind by
            // name, but the nIndex sequence must follow this array's order.
            int nIndex = 0;
            if (model.SysID.ToString() != "") { parameters[nIndex++].Value = model.SysID; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.ReleaseTime.ToString() != "") { parameters[nIndex++].Value = model.ReleaseTime; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.Title.ToString() != "") { parameters[nIndex++].Value = model.Title; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.Contents != null) { parameters[nIndex++].Value = model.Contents; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.ModifyBy.ToString() != "") { parameters[nIndex++].Value = model.ModifyBy; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.Remark.ToString() != "") { parameters[nIndex++].Value = model.Remark; } else { parameters[nIndex++].Value = System.DBNull.Value; }

            // True when at least one row matched SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        
        /// <summary>
        /// 逻辑删除一条数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Delete(MngNoticeInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            // Marks the row with the Delete status instead of removing it and records who made the
            // change; Exists and every read then skip it because they filter on Enable.
            strSql.Append(" Update Mng_Notice Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = 
            {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
            };
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
		public bool Remove(Guid? sysID)
		{
            StringBuilder strSql = new StringBuilder();
            // Physically erases the row whatever its status, including a row already marked
            // deleted by Delete.
            strSql.Append(" Delete Mng_Notice  ");
            strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            // False means no row had this SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}

        /// <summary>
        /// 获得数据实体
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
		public MngNoticeInfo GetModel(Guid? sysID)
		{
            #region 开启缓存

            
            // Upper-casing the Guid text makes the key independent of letter case; for example, a
            // sysID whose text starts with 3f2a gives a key starting CacheKey_MngNoticeInfo_3F2A.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache objCache = MemoryCache.Default;


            // A cache hit returns the stored instance itself, so changes a caller makes to it are
            // seen by later reads of the same key.
            if (DBHelpSQL.IsDBCache && objCache[strKey] != null)
            {
                return (MngNoticeInfo)objCache[strKey];
            }

            #endregion
            
            StringBuilder strSql=new StringBuilder();
            // The condition starts with And because GetModelList appends it after the Enable
            // condition from GetWhereSQL.
            strSql.Append(" And Mng_Notice.SysID = @SysID ");
			SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            

			List<MngNoticeInfo> lisResult= GetModelList(strSql.ToString(), "",parameters);

            // Only a found row is cached; a miss returns null and goes to the database again on
            // the next call.
            if (lisResult.Count > 0)
            {
                #region 开启缓存
                if (DBHelpSQL.IsDBCache)
                {
                    // The entry is stored with the policy DBHelpSQL builds for the Mng_Notice
                    // table name.
                    objCache.Set(strKey, lisResult[0], GetMngNoticeInfoPolicy());
                }
                #endregion
                
                return lisResult[0];
            }
            else
            {
                return null;
            }
		}

        /// <summary>
        /// 获得所有数据实体
        /// </summary>     
        /// <returns></returns>
        public List<MngNoticeInfo> GetModelAll()
        {
            #region 开启缓存

            string strKey = _strCacheKey_All;
            ObjectCache objCache = MemoryCache.Default;


            // As in GetModel, a hit returns the cached list instance itself rather than a new
            // list.
            if (DBHelpSQL.IsDBCache && objCache[strKey] != null)
            {
                return (List<MngNoticeInfo>)objCache[strKey];
            }

            #endregion

            // Empty filter and sort strings return every Enable row, newest ReleaseTime first.
            List<MngNoticeInfo> lisResult = GetModelList("", "");

            
            #region 开启缓存
            if (DBHelpSQL.IsDBCache)
            {
                // Unlike GetModel, an empty result is cached as well, so an empty table is not
                // queried again while the entry lasts.
                objCache.Set(strKey, lisResult, GetMngNoticeInfoPolicy());
            }
            #endregion

            return lisResult;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <returns></returns>
		public List<MngNoticeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> lisSqlPara = new List<SqlParameter>();
            // Analyse fills the two builders and the parameter list from the descriptors; the
            // private overload appends the filter text after the Enable condition and the sort
            // text after Order By.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, lisSqlPara);

            return GetModelList(strWhere.ToString(), strSort.ToString(), lisSqlPara.ToArray());
		}

        /// <summary>
        /// 获得数据列表总数
        /// </summary>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> lisSqlPara = new List<SqlParameter>();
            // This Analyse overload takes only query descriptors, since a count needs no order.
            DALQuerySort.Analyse(listQuery, strWhere, lisSqlPara);

            return GetModelCount(strWhere.ToString(), lisSqlPara.ToArray());
        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        /// <returns></returns>
		public List<MngNoticeInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> lisSqlPara = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, lisSqlPara);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), lisSqlPara.ToArray());
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="strSort"></param>
        /// <param name="sqlParameters"></param>
        /// <returns></returns>
        private List<MngNoticeInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            #region 查询SQL语句

            // The statement is Select, From, the Enable condition, then the caller's filter; for
            // example, a strWhere of And Mng_Notice.Title = @Title ends the Where clause with that
            // condition.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }
            // A non-blank strSort replaces the default ReleaseTime Desc order rather than adding
            // to it.
            if (strSort.Trim() != "") { strSql.Append(" Order By " + strSort); } else { strSql.Append(GetOrderSQL()); }

            #endregion

            DataSet dstSource = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<MngNoticeInfo> lisResultList = new List<MngNoticeInfo>();
            // Only the first table of the returned DataSet is read.
            foreach (DataRow drRow in dstSource.Tables[0].Rows)
            {
                lisResultList.Add(TransData(drRow));
            }
            return lisResultList;
        }

        /// <summary>
        /// 获得数据列表总数
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="sqlParameters"></param>
        /// <returns></returns>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            #region 查询SQL语句

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }

            #endregion
            
            object objRecordCount = DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
            // The cast expects the scalar as a boxed int, which is the type SQL Server's Count
            // returns.
            return (int)objRecordCount;
        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        /// <param name="nPageIndex"></param>
        /// <param name="nPageSize"></param>
        /// <param name="strWhere"></param>
        /// <param name="strSort"></param>
        /// <param name="sqlParameters"></param>
        /// <returns></returns>
        private List<MngNoticeInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            #region 查询SQL语句

            // Joins Mng_Notice to a derived table TabA, which numbers the filtered Enable rows
            // with Row_Number and keeps the first nPageIndex * nPageSize. The outer Where keeps
            // the rows numbered after (nPageIndex - 1) * nPageSize, so pages start at 1: with
            // nPageIndex 3 and nPageSize 10, TabA holds rows 1 to 30 and rows 21 to 30 are
            // returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Top limits the inner set to the end of the requested page; an nPageIndex of 0 gives
            // Top 0 and an empty result.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // strSort goes straight into Row_Number's Over clause, so it must be a valid order
            // expression here; when it is blank, GetOrderSQL is used instead.
            strSql.Append(" Mng_Notice.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }
            // SQL Server accepts an Order By inside a derived table only alongside Top, which this
            // one has.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The comma join is filtered only in this outer Where, which repeats the Enable
            // condition and matches each row to TabA by SysID.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Mng_Notice.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by RowIndex returns the page in the requested sort.
            strSql.Append(" Order By TabA.RowIndex ");

            #endregion

            DataSet dstSource = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<MngNoticeInfo> lisResultList = new List<MngNoticeInfo>();
            foreach (DataRow drRow in dstSource.Tables[0].Rows)
            {
                lisResultList.Add(TransData(drRow));
            }
            return lisResultList;
        }

        /// <summary>   
        /// 转换数据   
        /// </summary>   
        public MngNoticeInfo TransData(DataRow drRow)
		{		
			MngNoticeInfo model = new MngNoticeInfo();
            // Columns that hold a Guid, number, date or bytes are set only when their text is
            // non-empty, so a DBNull leaves the model's default. Text columns receive an empty
            // string for DBNull, since DBNull.ToString() is empty.
            if (drRow["SysID"].ToString() != "") { model.SysID = Guid.Parse(drRow["SysID"].ToString()); }
            if (drRow["RowStatus"].ToString() != "") { model.RowStatus = Int32.Parse(drRow["RowStatus"].ToString()); }
            if (drRow["RowUDTime"].ToString() != "") { model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString()); }
            if (drRow["ReleaseTime"].ToString() != "") { model.ReleaseTime = DateTime.Parse(drRow["ReleaseTime"].ToString()); }
            model.Title = drRow["Title"].ToString();
            // The Contents value is cast straight to a byte array, the form an image column is
            // read in.
            if (drRow["Contents"].ToString() != "") { model.Contents = (byte[])drRow["Contents"]; }
            if (drRow["Project"].ToString() != "") { model.Project = Guid.Parse(drRow["Project"].ToString()); }
            if (drRow["Part"].ToString() != "") { model.Part = Guid.Parse(drRow["Part"].ToString()); }
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "") { model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString()); }
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "") { model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString()); }
            model.Remark = drRow["Remark"].ToString();

            // The extension overload runs after the standard columns are mapped and receives the
            // same row, so extra columns can be read there without changing this method.
            TransData(model, drRow);

            return model;
		}

        /// <summary>
        /// 获得缓存失效策略
        /// </summary>
        /// <returns></returns>
        private CacheItemPolicy GetMngNoticeInfoPolicy()
        {
            // Single-row and all-rows entries share a policy built from the Mng_Notice table name,
            // so whatever DBHelpSQL attaches to that name applies to both.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "Mng_Notice" });
        }

		#endregion  BasicMethod

        #region ExtensionMethod

        /// <summary>
        /// Called last from TransData with the model already filled; its body is empty, so it
        /// leaves the model as it is.
        /// </summary>
        private void TransData(MngNoticeInfo model, DataRow drRow)
        {

        }

        #endregion  ExtensionMethod
    }
}
