/*
 * Reads and writes warehouse rows in the Inv_Storage SQL Server table through DBHelpSQL, and maps
 * each result row to an InvStorageInfo. Every list and count query is built from the shared
 * select, from, where and order fragments at the end of the class. Caller conditions are appended
 * after the active-row filter, and each returned row passes through TransData. Delete only flags a
 * row as deleted, while Remove erases it, and the active-row filter then hides flagged rows from
 * every read query. GetModel and GetModelAll keep results in MemoryCache.Default when
 * DBHelpSQL.IsDBCache is on, under a policy tied to the Inv_Storage table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Model;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 仓库信息接口实现
    /// Inv_Storage:仓库信息
    /// </summary>
    [DBInfo("Inv_Storage")]
    public class DALInvStorage : IDALInvStorage
    {
        #region --变量--
        /// <summary>
        /// Prefix for per-warehouse cache entries; GetModel adds the upper-cased ID text so each
        /// warehouse gets its own key.
        /// </summary>
        private string _strCacheKey = "CacheKey_InvStorageInfo_";                           //缓存KEY值
        /// <summary>
        /// Single key under which GetModelAll stores the full active list.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_InvStorageInfo_All";                    //缓存KEY值
        #endregion

        #region --构造函数--
        public DALInvStorage()
        {
        }
        #endregion

        #region --新增修改删除--

        /// <summary>
        /// 是否存在
        /// <paramref name="sysID">系统编号</paramref>
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts active rows with the given ID, so a row flagged by Delete reports as absent
            // even though it is still stored; DBHelpSQL.Exists turns the count into the answer.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Inv_Storage");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Actived).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters = { 
                    new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)      //系统编号		
            };
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加
        /// </summary>
        /// <paramref name="model">基础模型</paramref>
        public void Add(InvStorageInfo model)
        {
            // Inserts one row; RowStatus is written as the active value and RowUDTime, CreateDay
            // and ModifyDay come from the server clock via GetDate(), so callers cannot set them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Inv_Storage( ");			
            strSql.Append(" SysID ");
            strSql.Append(" ,StorageName ");
            strSql.Append(" ,IsDefault ");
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
            strSql.Append(" ,@StorageName ");
            strSql.Append(" ,@IsDefault ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");           
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // The status is concatenated as a literal number, the same value GetWhereSQL filters
            // on, so a new row is immediately visible to reads.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Actived).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            SqlParameter[] parameters = { 
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),	                // 系统编号	
                    new SqlParameter("@StorageName", SqlDbType.NVarChar,50),                    // 仓库名称
                    new SqlParameter("@IsDefault", SqlDbType.Char,1),                           // 是否默认仓库
                    new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),                   // 所属部门
                    new SqlParameter("@ShowIndex", SqlDbType.Int,4),                            // 显示顺序
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),                       //添加人
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),                       //修改人	
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)                         // 备注
            };

            // Values are assigned by position through nIndex, so the blocks below must follow the
            // parameter array's order; adding a parameter in only one place would shift every
            // later value onto the wrong name.
            int nIndex = 0;

            // An empty ToString result, as a nullable with no value gives, is sent as DBNull so
            // the column stores NULL.
            if (model.SysID.ToString() != "") { parameters[nIndex++].Value = model.SysID; }
            else { parameters[nIndex++].Value = DBNull.Value; }

            if (model.StorageName.ToString() != "") { parameters[nIndex++].Value = model.StorageName; }
            else { parameters[nIndex++].Value = DBNull.Value; }

            // The flag is stored as a one-character code: true becomes Y and false becomes N, the
            // same code TransData reads back.
            if (model.IsDefault.ToString() != "") { parameters[nIndex++].Value = (model.IsDefault == true ? "Y" : "N"); }
            else { parameters[nIndex++].Value = DBNull.Value; }

            if (model.Part.ToString() != "") { parameters[nIndex++].Value = model.Part; }
            else { parameters[nIndex++].Value = DBNull.Value; }

            if (model.ShowIndex.ToString() != "") { parameters[nIndex++].Value = model.ShowIndex; }
            else { parameters[nIndex++].Value = DBNull.Value; }

            if (model.CreateBy.ToString() != "") { parameters[nIndex++].Value = model.CreateBy; }
            else { parameters[nIndex++].Value = DBNull.Value; }

            if (model.ModifyBy.ToString() != "") { parameters[nIndex++].Value = model.ModifyBy; }
            else { parameters[nIndex++].Value = DBNull.Value; }

            if (model.Remark.ToString() != "") { parameters[nIndex++].Value = model.Remark; }
            else { parameters[nIndex++].Value = DBNull.Value; }

            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <paramref name="model">系统信息</paramref>
        public bool Update(InvStorageInfo model)
        {
            // Rewrites name, default flag, modifier and remark for the row with this ID; Part,
            // ShowIndex, CreateBy and CreateDay stay as stored, and ShowIndex changes only through
            // Sort. The Where clause has no RowStatus test, so a flagged row is updated too.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_Storage Set ");
            strSql.Append(" StorageName = @StorageName ");
            strSql.Append(" ,IsDefault = @IsDefault ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = { 
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),	                // 系统编号	
                    new SqlParameter("@StorageName", SqlDbType.NVarChar,50),                    // 仓库名称
                    new SqlParameter("@IsDefault", SqlDbType.Char,1),                           // 是否默认仓库
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),                       //修改人	
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200),                        //备注
            };

            // Same positional assignment as in Add: the blocks must follow the array order SysID,
            // StorageName, IsDefault, ModifyBy, Remark.
            int nIndex = 0;

            if (model.SysID.ToString() != "") { parameters[nIndex++].Value = model.SysID; }
            else { parameters[nIndex++].Value = DBNull.Value; }

            if (model.StorageName.ToString() != "") { parameters[nIndex++].Value = model.StorageName; }
            else { parameters[nIndex++].Value = DBNull.Value; }

            if (model.IsDefault.ToString() != "") { parameters[nIndex++].Value = (model.IsDefault == true ? "Y" : "N"); }
            else { parameters[nIndex++].Value = DBNull.Value; }

            if (model.ModifyBy.ToString() != "") { parameters[nIndex++].Value = model.ModifyBy; }
            else { parameters[nIndex++].Value = DBNull.Value; }

            if (model.Remark.ToString() != "") { parameters[nIndex++].Value = model.Remark; }
            else { parameters[nIndex++].Value = DBNull.Value; }

            // True when at least one row changed, so an unknown ID gives false.
            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// 删除
        /// <paramref name="model">系统信息</paramref>
        /// </summary>
        public bool Delete(InvStorageInfo model)
        {
            // Soft delete: the row stays in the table with the deleted status and is then excluded
            // by Exists and by every query built with GetWhereSQL; Remove is the call that erases
            // it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_Storage Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = { 
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),	                 // 系统编号	
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)                         // 修改操作人
            };

            // Values are set by fixed index, so they must keep the array order SysID then
            // ModifyBy.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// 删除
        /// <paramref name="sysID">系统信息</paramref>
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physically deletes the row whatever its status, returning true when a row was
            // removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Inv_Storage  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = { 
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)	                 // 系统编号	                    
            };

            parameters[0].Value = sysID;

            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }
        #endregion

        #region  --获取获取--
        /// <summary>        
        /// 选择信息
        /// <param name="sysID">系统编号</param>
        /// </summary>
        public InvStorageInfo GetModel(Guid? sysID)
        {
            #region 缓存判断
            // The key is the prefix followed by the ID text in upper case, giving one entry per
            // warehouse.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();           //缓存KEY值

            ObjectCache cache = MemoryCache.Default;                            //声明缓冲
            // The cache is consulted only when DBHelpSQL.IsDBCache is on; otherwise every call
            // queries the database.
            if (DBHelpSQL.IsDBCache == true)
            {
                if (cache[strKey] != null)                                          //如果存在缓存，则从缓存加载
                    return (InvStorageInfo)cache[strKey];
            }
            #endregion

            StringBuilder strSql = new StringBuilder();
            // The condition starts with And because GetModelList appends it after the active-row
            // Where clause, giving Where Inv_Storage.RowStatus = active value And
            // Inv_Storage.SysID = @SysID.
            strSql.Append(" And Inv_Storage.SysID = @SysID ");

            SqlParameter[] parameters = {
                    new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)                   //系统编号    
            };
            parameters[0].Value = sysID;

            // An empty sort string makes GetModelList fall back to ordering by ShowIndex; only the
            // first row is used.
            List<InvStorageInfo> listInfo = GetModelList(strSql.ToString(), "", parameters);
            if (listInfo.Count > 0)
            {
                if (DBHelpSQL.IsDBCache == true)
                    cache.Set(strKey, listInfo[0], GetInvStorageInfoPolicy());             //添加数据到缓存
                return listInfo[0];
            }
            // A missing or inactive ID yields null and nothing is cached, so repeated lookups of
            // such an ID reach the database each time.
            return null;
        }

        /// <summary>        
        /// 选择所有信息
        /// </summary>
        public List<InvStorageInfo> GetModelAll()
        {
            #region 缓存判断
            string strKey = _strCacheKey_All;              //缓存KEY值

            ObjectCache cache = MemoryCache.Default;                       //声明缓冲
            if (DBHelpSQL.IsDBCache == true)
            {
                if (cache[strKey] != null)                                    //如果存在缓存，则从缓存加载
                    return (List<InvStorageInfo>)cache[strKey];
            }
            #endregion

            // Loads every active row ordered by ShowIndex; the list is cached even when empty, so
            // an empty result is also served from cache while the entry remains.
            List<InvStorageInfo> listInfo = GetModelList();
            if (DBHelpSQL.IsDBCache == true)
                cache.Set(strKey, listInfo, GetInvStorageInfoPolicy());        //添加数据到缓存

            return listInfo;
        }

        /// <summary>        
        /// 根据查询语句获取结果
        /// </summary>
        public List<InvStorageInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills the two builders and the parameter list from the query
            // and sort descriptions; the private overload appends the where text after the
            // active-row filter, so that text must continue the clause.
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParams = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strQuery, strSort, listParams);

            return GetModelList(strQuery.ToString(), strSort.ToString(), listParams.ToArray());
        }

        /// <summary>        
        /// 根据查询语句获取结果
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParams = new List<SqlParameter>();

            // Uses the Analyse overload without sort input, since a count needs no ordering.
            DALQuerySort.Analyse(listQuery, strQuery, listParams);

            return GetModelCount(strQuery.ToString(), listParams.ToArray());
        }

        /// <summary>        
        /// 根据查询语句获取结果
        /// </summary>
        public List<InvStorageInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParams = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strQuery, strSort, listParams);

            // nPageIndex counts from 1; the private overload shows how the page window is
            // computed.
            return GetModelList(nPageIndex, nPageSize, strQuery.ToString(), strSort.ToString(), listParams.ToArray());
        }
        #endregion

        #region --数据操作函数--
        /// <summary>        
        /// 选择信息集合
        /// <param name="strWhere">条件语句</param>
        /// <param name="strSort">排序语句</param>
        /// </summary>
        private List<InvStorageInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            #region --获取语句--
            // The query is the select list, the from part and the active-row filter, then the
            // caller's condition text, and finally an explicit Order By or the ShowIndex default.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());

            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }

            // strSort is the bare sort expression; this method adds the Order By keywords itself.
            if (strSort.Trim() != "") { strSql.Append(" Order By " + strSort); }
            else { strSql.Append(GetOrderSQL()); }
            #endregion

            // Only the first table of the result set is read, giving one model per row.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<InvStorageInfo> listInfo = new List<InvStorageInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listInfo.Add(TransData(dr));
            }
            return listInfo;
        }

        /// <summary>        
        /// 获取信息条数
        /// <param name="strWhere">条件语句</param>
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            #region --查询语句--
            // Uses the same from and where fragments as the list query, so with equal arguments
            // the count matches the number of rows GetModelList would return.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());

            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }
            #endregion

            object objCount = DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);

            // The scalar from Count(1) is converted to int; with no matching rows it is 0.
            return Convert.ToInt32(objCount);
        }

        /// <summary>        
        /// 选择一页信息集合
        /// <param name="nPageIndex">当前页码</param>
        /// <param name="nPageSize">每页记录数</param>
        /// <param name="strWhere">条件</param>
        /// <param name="strSort">排序</param>
        /// </summary>
        private List<InvStorageInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Window paging: the inner query numbers the active matching rows in sort order and
            // keeps the first nPageIndex * nPageSize of them. The outer query joins those rows
            // back to Inv_Storage by SysID and keeps only the ones past the previous pages.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Example: page 3 with size 10 keeps the top 30 numbered rows here, and the outer
            // filter then keeps RowIndex 21 to 30.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number() needs an Order By, so an empty strSort falls back to GetOrderSQL
            // (ShowIndex), as in the unpaged list.
            strSql.Append(" Inv_Storage.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's condition applies only inside the numbering query; the outer query
            // limits rows through the SysID join, so the parameters serve the inner text.
            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }
            // Ordering by RowIndex makes Top take the lowest row numbers, which are the earliest
            // rows in sort order.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Inv_Storage.SysID = TabA.SysID ");
            // Page 1 gives RowIndex > 0, so nPageIndex is 1-based; page 0 would produce Top 0 and
            // an empty list.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<InvStorageInfo> listInfo = new List<InvStorageInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listInfo.Add(TransData(dr));
            }
            return listInfo;
        }

        /// <summary>        
        /// 数据行转换
        /// <param name="drRow">行对象</param>
        /// </summary>
        public InvStorageInfo TransData(DataRow drRow)
        {
            // Builds a model from a row shaped by GetSelectSQL; every column named here must be in
            // that select list or the lookup fails.
            InvStorageInfo model = new InvStorageInfo();

            #region --非空处理--
            // A NULL column reads as empty text, so the guarded fields keep the model's default
            // instead of being parsed; other values go through their text form and are parsed back
            // to Guid, int or DateTime.
            if (drRow["SysID"].ToString() != "") { model.SysID = Guid.Parse(drRow["SysID"].ToString()); }
            if (drRow["RowStatus"].ToString() != "") { model.RowStatus = int.Parse(drRow["RowStatus"].ToString()); }
            if (drRow["RowUDTime"].ToString() != "") { model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString()); }

            // String columns are copied without a check, so NULL becomes an empty string.
            model.StorageName = drRow["StorageName"].ToString();

            // Only Y, in either case, gives true; N, NULL or any other code gives false.
            if (drRow["IsDefault"].ToString() != "" && drRow["IsDefault"].ToString().ToUpper() == "Y") { model.IsDefault = true; }
            else { model.IsDefault = false; }

            if (drRow["Project"].ToString() != "") { model.Project = Guid.Parse(drRow["Project"].ToString()); }
            if (drRow["Part"].ToString() != "") { model.Part = Guid.Parse(drRow["Part"].ToString()); }
            if (drRow["ShowIndex"].ToString() != "") { model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString()); }

            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "") { model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString()); }

            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "") { model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString()); }

            model.Remark = drRow["Remark"].ToString();
            #endregion

            // Calls the private per-row overload after the shared columns are mapped; its body is
            // empty, so the model returns as filled above.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 排序
        /// </summary>
        /// <paramref name="model">基础模型</paramref>
        public bool Sort(InvStorageInfo model)
        {
            // Changes only the display order used by GetOrderSQL, plus modifier and timestamps;
            // like Update it does not test RowStatus.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_Storage Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = { 
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),	                //系统编号	
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),                       //修改人	
                    new SqlParameter("@ShowIndex", SqlDbType.Int,4)                             //显示顺序
            };
            // The array order here is SysID, ModifyBy, ShowIndex, and the fixed indexes must
            // follow it.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;

            // True when a row with this ID exists and was updated.
            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }
        #endregion

        #region --缓存策略--
        /// <summary>
        /// 仓库缓存策略
        /// </summary>
        private CacheItemPolicy GetInvStorageInfoPolicy()
        {
            //监视Inv_Storage表
            return DBHelpSQL.GetCacheItemPolicy(new List<string> { "Inv_Storage" });
        }
        #endregion

        #region --扩展抽象函数--
        /// <summary>
        /// Per-row overload called by the public TransData after the common fields are set; its
        /// body does nothing.
        /// </summary>
        private void TransData(InvStorageInfo model, DataRow drRow) { }
        #endregion

        #region --字段信息--
        /// <summary>
        /// Returns a new empty list on each call, so no query fields are offered for this table.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return new List<HTQueryField>();
        }

        /// <summary>
        /// Likewise returns a new empty list, offering no sort fields.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>();
        }
        #endregion

        #region --获取SQL语句--
        /// <summary>        
        /// 查询部分语句
        /// </summary>
        private string GetSelectSQL()
        {
            // Column list shared by the plain and paged list queries; TransData reads each of
            // these names, so a column added here must also be mapped there, and the reverse.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Inv_Storage.SysID ");
            strSql.Append(" ,Inv_Storage.RowStatus ");
            strSql.Append(" ,Inv_Storage.RowUDTime ");
            strSql.Append(" ,Inv_Storage.StorageName ");
            strSql.Append(" ,Inv_Storage.IsDefault ");
            strSql.Append(" ,Inv_Storage.Project ");
            strSql.Append(" ,Inv_Storage.Part ");
            strSql.Append(" ,Inv_Storage.ShowIndex ");
            strSql.Append(" ,Inv_Storage.CreateBy ");
            strSql.Append(" ,Inv_Storage.CreateDay ");
            strSql.Append(" ,Inv_Storage.ModifyBy ");
            strSql.Append(" ,Inv_Storage.ModifyDay ");
            strSql.Append(" ,Inv_Storage.Remark ");
            return strSql.ToString();
        }

        /// <summary>
        /// 数据 From部分
        /// </summary>
        /// <returns></returns>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The paged query uses this fragment both outside and inside its derived table, which
            // is why it joins Inv_Storage and TabA with a comma.
            strSql.Append(" From Inv_Storage ");
            return strSql.ToString();
        }

        /// <summary>
        /// 数据 Where部分
        /// </summary>
        /// <returns></returns>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Every list and count query built here starts its conditions with this clause, which
            // is why caller conditions are appended with And and why soft-deleted rows never
            // appear in them.
            strSql.Append(" Where Inv_Storage.RowStatus = " + Convert.ToInt32(HTRowStatus.Actived).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 数据 Order部分
        /// </summary>
        /// <returns></returns>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The fragment includes the Order By keywords, so it can be embedded directly in
            // Row_Number() Over as well as appended to a list query.
            strSql.Append(" Order By Inv_Storage.ShowIndex ");
            return strSql.ToString();
        }
        #endregion
    }
}
