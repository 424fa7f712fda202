/*
 * Reads and writes rows of the Mng_Client table through DBHelpSQL and turns each result row into a
 * MngClientInfo. List, page and count queries are built from the shared fragment builders (select
 * list, from, Normal-status filter, ShowIndex order), with caller-supplied where and sort text
 * added after them, and every row they return goes through TransData. When DBHelpSQL.IsDBCache is
 * on, GetModel and GetModelAll keep their results in MemoryCache.Default, under a policy built
 * from the table name. Delete only marks a row with the Deleted status, while Remove and
 * ClientHeart delete rows from the table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问接口
    /// </summary>
    [DBInfo("Mng_Client")]
    public class DALMngClient : IDALMngClient
    {
        /// <summary>
        /// Prefix for single-record cache keys; GetModel appends the upper-cased SysID text to it.
        /// </summary>
        private string _strCacheKey = "CacheKey_MngClientInfo_";
        /// <summary>
        /// Key for the whole-table list kept by GetModelAll, separate from the per-record keys so
        /// the two kinds of entries never overwrite each other in the process-wide
        /// MemoryCache.Default.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_MngClientInfo_All";

        /// <summary>
        /// 构造函数
        /// </summary>
        public DALMngClient()
        {
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_Client");
            // Only Normal rows are counted, so a row marked by Delete reports as not existing,
            // though it is still in the table until Remove drops it.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters = new SqlParameter[] { 
                                            new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
                                        };

            // A null sysID is sent as a null parameter value, so the count is always 0 for it.
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加记录
        /// </summary>
        public void Add(MngClientInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Mng_Client( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Client ");
            strSql.Append(" ,ClientCode ");
            strSql.Append(" ,Computer ");
            strSql.Append(" ,ComputerIP ");
            strSql.Append(" ,PrjApp ");
            strSql.Append(" ,AppVer ");
            strSql.Append(" ,UpdateTime ");
            strSql.Append(" ,OprtNoName ");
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
            strSql.Append(" ,@Client ");
            strSql.Append(" ,@ClientCode ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@PrjApp ");
            strSql.Append(" ,@AppVer ");
            strSql.Append(" ,@UpdateTime ");
            strSql.Append(" ,@OprtNoName ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // New rows always start as Normal, whatever RowStatus the model carries, so they show
            // up in Exists and in every list query.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // RowUDTime, CreateDay and ModifyDay all take the database server's clock, not the
            // model's values or the client's time.
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The order of this array must match the order of the c++ assignments below, since
            // values are set by index rather than by name; adding a column means adding it in both
            // places at the same position.
            SqlParameter[] parameters = new SqlParameter[] { 
                                            new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
                                            ,new SqlParameter("@Client", SqlDbType.VarChar, 50)
                                            ,new SqlParameter("@ClientCode", SqlDbType.VarChar, 50)
                                            ,new SqlParameter("@Computer", SqlDbType.NVarChar, 50)
                                            ,new SqlParameter("@ComputerIP", SqlDbType.VarChar, 50)
                                            ,new SqlParameter("@PrjApp", SqlDbType.VarChar, 50)
                                            ,new SqlParameter("@AppVer", SqlDbType.VarChar, 50)
                                            ,new SqlParameter("@UpdateTime", SqlDbType.DateTime)
                                            ,new SqlParameter("@OprtNoName", SqlDbType.NVarChar, 50)
                                            ,new SqlParameter("@Part", SqlDbType.UniqueIdentifier, 16)
                                            ,new SqlParameter("@CreateBy", SqlDbType.NVarChar, 50)
                                            ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50)
                                            ,new SqlParameter("@Remark", SqlDbType.NVarChar, 200)
                                        };

            // Any value whose ToString() gives an empty string is sent as DBNull, so the column is
            // stored as NULL; a null Nullable property, for example, turns into "" and therefore
            // into NULL.
            int c = 0;
            parameters[c++].Value = model.SysID.ToString() != "" ? (object)model.SysID : DBNull.Value;
            parameters[c++].Value = model.Client.ToString() != "" ? (object)model.Client : DBNull.Value;
            parameters[c++].Value = model.ClientCode.ToString() != "" ? (object)model.ClientCode : DBNull.Value;
            parameters[c++].Value = model.Computer.ToString() != "" ? (object)model.Computer : DBNull.Value;
            parameters[c++].Value = model.ComputerIP.ToString() != "" ? (object)model.ComputerIP : DBNull.Value;
            parameters[c++].Value = model.PrjApp.ToString() != "" ? (object)model.PrjApp : DBNull.Value;
            parameters[c++].Value = model.AppVer.ToString() != "" ? (object)model.AppVer : DBNull.Value;
            parameters[c++].Value = model.UpdateTime.ToString() != "" ? (object)model.UpdateTime : DBNull.Value;
            parameters[c++].Value = model.OprtNoName.ToString() != "" ? (object)model.OprtNoName : DBNull.Value;
            parameters[c++].Value = model.Part.ToString() != "" ? (object)model.Part : DBNull.Value;
            parameters[c++].Value = model.CreateBy.ToString() != "" ? (object)model.CreateBy : DBNull.Value;
            parameters[c++].Value = model.ModifyBy.ToString() != "" ? (object)model.ModifyBy : DBNull.Value;
            parameters[c++].Value = model.Remark.ToString() != "" ? (object)model.Remark : DBNull.Value;

            // Nothing is returned; a failure surfaces only if DBHelpSQL.ExecSQL throws.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        public bool Update(MngClientInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            // Part, CreateBy, RowStatus and CreateDay are not in the Set list, so an update never
            // changes them, and the Where clause has no status filter, so a row marked as deleted
            // is updated too.
            strSql.Append(" Update Mng_Client Set ");
            strSql.Append(" Client = @Client ");
            strSql.Append(" ,ClientCode = @ClientCode ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,PrjApp = @PrjApp ");
            strSql.Append(" ,AppVer = @AppVer ");
            strSql.Append(" ,UpdateTime = @UpdateTime ");
            strSql.Append(" ,OprtNoName = @OprtNoName ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            // These eleven parameters are filled by index in the same order below; the array order
            // must stay aligned with the c++ sequence.
            SqlParameter[] parameters = new SqlParameter[] { 
                                            new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
                                            ,new SqlParameter("@Client", SqlDbType.VarChar, 50)
                                            ,new SqlParameter("@ClientCode", SqlDbType.VarChar, 50)
                                            ,new SqlParameter("@Computer", SqlDbType.NVarChar, 50)
                                            ,new SqlParameter("@ComputerIP", SqlDbType.VarChar, 50)
                                            ,new SqlParameter("@PrjApp", SqlDbType.VarChar, 50)
                                            ,new SqlParameter("@AppVer", SqlDbType.VarChar, 50)
                                            ,new SqlParameter("@UpdateTime", SqlDbType.DateTime)
                                            ,new SqlParameter("@OprtNoName", SqlDbType.NVarChar, 50)
                                            ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50)
                                            ,new SqlParameter("@Remark", SqlDbType.NVarChar, 200)
                                        };

            int c = 0;
            parameters[c++].Value = model.SysID.ToString() != "" ? (object)model.SysID : DBNull.Value;
            parameters[c++].Value = model.Client.ToString() != "" ? (object)model.Client : DBNull.Value;
            parameters[c++].Value = model.ClientCode.ToString() != "" ? (object)model.ClientCode : DBNull.Value;
            parameters[c++].Value = model.Computer.ToString() != "" ? (object)model.Computer : DBNull.Value;
            parameters[c++].Value = model.ComputerIP.ToString() != "" ? (object)model.ComputerIP : DBNull.Value;
            parameters[c++].Value = model.PrjApp.ToString() != "" ? (object)model.PrjApp : DBNull.Value;
            parameters[c++].Value = model.AppVer.ToString() != "" ? (object)model.AppVer : DBNull.Value;
            parameters[c++].Value = model.UpdateTime.ToString() != "" ? (object)model.UpdateTime : DBNull.Value;
            parameters[c++].Value = model.OprtNoName.ToString() != "" ? (object)model.OprtNoName : DBNull.Value;
            parameters[c++].Value = model.ModifyBy.ToString() != "" ? (object)model.ModifyBy : DBNull.Value;
            parameters[c++].Value = model.Remark.ToString() != "" ? (object)model.Remark : DBNull.Value;

            // True when at least one row was changed; an unknown SysID gives false rather than an
            // error.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(MngClientInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_Client Set ");
            // Marks the row as deleted instead of removing it, and records who did it in ModifyBy;
            // all reads in this class filter on Normal, so the row drops out of them.
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = new SqlParameter[] { 
                                            new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
                                            ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50)
                                        };

            // Unlike Add and Update, these values are passed without the empty-to-DBNull check.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            // Removes the row from the table whatever its RowStatus, unlike Delete, which only
            // marks it.
            strSql.Append(" Delete Mng_Client  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = new SqlParameter[] { 
                                            new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
                                        };

            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }

        /// <summary>
        /// 获取记录
        /// </summary>
        public MngClientInfo GetModel(Guid? sysID)
        {
            // Builds the per-record key, e.g. "CacheKey_MngClientInfo_" plus the upper-cased Guid
            // text; a null sysID gives just the prefix, because a null Nullable's ToString() is
            // empty.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // The cache is consulted only when caching is switched on; a hit returns the stored
            // object without querying the database.
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (MngClientInfo)cache[strCacheKey];
            }

            StringBuilder strSql = new StringBuilder();
            // This filter is appended after the Normal-status Where clause in GetModelList, which
            // is why it starts with And; a record marked as deleted is therefore not found and
            // null is returned.
            strSql.Append(" And Mng_Client.SysID = @SysID ");

            SqlParameter[] parameters = new SqlParameter[] { 
                                            new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
                                        };

            parameters[0].Value = sysID;

            List<MngClientInfo> list = GetModelList(strSql.ToString(), "", parameters);
            // The first matching row is taken; a miss is never cached, so a later call queries the
            // database again.
            if (list.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    // The expiry and invalidation rules come from GetMngClientInfoPolicy, which
                    // asks DBHelpSQL for a policy tied to the Mng_Client table name.
                    cache.Set(strCacheKey, list[0], GetMngClientInfoPolicy(), null);
                }
                return list[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取全部记录
        /// </summary>
        public List<MngClientInfo> GetModelAll()
        {
            string strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                // MemoryCache returns the stored list object itself, so a caller that changes the
                // returned list changes the cached copy seen by later callers.
                return (List<MngClientInfo>)cache[strCacheKey];
            }

            // No filter and no sort text, so this reads every Normal row ordered by ShowIndex.
            List<MngClientInfo> list = GetModelList("", "", null);
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strCacheKey, list, GetMngClientInfoPolicy(), null);
            }
            return list;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<MngClientInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSP = new List<SqlParameter>();
            // Analyse fills strQuery, strSort and listSP from the query and sort descriptions; the
            // text and the parameters must come from the same call so that the parameter names in
            // the text match the array.
            DALQuerySort.Analyse(listQuery, listSort, strQuery, strSort, listSP);

            return GetModelList(strQuery.ToString(), strSort.ToString(), listSP.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strQuery = new StringBuilder();
            List<SqlParameter> listSP = new List<SqlParameter>();
            // Only the query conditions are analysed here, because a count needs no ordering.
            DALQuerySort.Analyse(listQuery, strQuery, listSP);

            return GetModelCount(strQuery.ToString(), listSP.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<MngClientInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSP = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strQuery, strSort, listSP);

            // nPageIndex is 1-based here; see the private paging overload for how it becomes row
            // bounds.
            return GetModelList(nPageIndex, nPageSize, strQuery.ToString(), strSort.ToString(), listSP.ToArray());
        }

        #region function

        /// <summary>
        /// 获取记录
        /// </summary>
        private List<MngClientInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // The query is select list, from, the Normal-status Where, then the extra filter, so
            // strWhere must start with a connective such as And, and strSort is the column list
            // without the Order By keywords.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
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
                // With no sort text, rows come back in ShowIndex order.
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read; each row becomes one model
            // through TransData, and an empty result gives an empty list, not null.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<MngClientInfo> list = new List<MngClientInfo>();
            foreach (DataRow rowEach in ds.Tables[0].Rows)
            {
                list.Add(TransData(rowEach));
            }

            return list;
        }

        /// <summary>
        /// 获取记录
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            // Uses the same from and Normal-status where fragments as the list query, so with the
            // same strWhere and parameters the count matches the number of rows the unpaged list
            // would return.
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // DBHelpSQL.GetObject returns the single count value, which Convert.ToInt32 turns into
            // an int.
            return Convert.ToInt32(DBHelpSQL.GetObject(strSql.ToString(), sqlParameters, -1));
        }

        /// <summary>
        /// 获取记录
        /// </summary>
        private List<MngClientInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The derived table TabA numbers the filtered rows and keeps the first
            // nPageIndex*nPageSize of them; for page 3 of size 20 it keeps RowIndex 1 to 60.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // An empty strSort falls back to GetOrderSQL (ShowIndex) in Row_Number's Over clause,
            // as in the unpaged list.
            strSql.Append(" Mng_Client.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's filter is applied only inside TabA; the outer query relies on the join
            // with TabA to restrict the rows.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer rows of Mng_Client are joined to TabA by SysID, again restricted to Normal
            // rows.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Mng_Client.SysID = TabA.SysID ");
            // Drops the earlier pages: for page 3 of size 20 the bound is 40, so RowIndex 41 to 60
            // remain, in RowIndex order; a page index of 0 gives Top 0 and an empty list.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<MngClientInfo> list = new List<MngClientInfo>();
            foreach (DataRow rowEach in ds.Tables[0].Rows)
            {
                list.Add(TransData(rowEach));
            }

            return list;
        }

        /// <summary>
        /// 获取对象
        /// </summary>
        public MngClientInfo TransData(DataRow drRow)
        {
            MngClientInfo model = new MngClientInfo();
            // A database NULL reads as an empty string through ToString(), so nullable columns are
            // parsed only when they hold a value and otherwise keep the model's default.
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
            // Text columns are copied as they are, with NULL becoming an empty string rather than
            // null.
            model.Client = drRow["Client"].ToString();
            model.ClientCode = drRow["ClientCode"].ToString();
            model.Computer = drRow["Computer"].ToString();
            model.ComputerIP = drRow["ComputerIP"].ToString();
            model.PrjApp = drRow["PrjApp"].ToString();
            model.AppVer = drRow["AppVer"].ToString();
            if (drRow["UpdateTime"].ToString() != "")
            {
                model.UpdateTime = DateTime.Parse(drRow["UpdateTime"].ToString());
            }
            model.OprtNoName = drRow["OprtNoName"].ToString();
            // Project is read here even though Add and Update never write it, so its value comes
            // only from rows written elsewhere.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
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
            // The private overload runs after all mapped columns are set, as the place for values
            // beyond the selected columns.
            TransData(model, drRow);

            return model;
        }
        
        /// <summary>
        /// 刷新客户端心跳
        /// </summary>
        public void ClientHeart(MngClientInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            // Removes every Normal row for this Client and ClientCode pair before inserting the
            // new one, so repeated heartbeats leave one fresh row per pair rather than a growing
            // history.
            strSql.Append(" Delete Mng_Client");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And Client = @Client ");
            strSql.Append(" And ClientCode = @ClientCode ");

            SqlParameter[] parameters = new SqlParameter[] { 
                                            new SqlParameter("@Client", SqlDbType.VarChar, 50),
                                            new SqlParameter("@ClientCode", SqlDbType.VarChar, 50)
                                        };
            parameters[0].Value = model.Client;
            parameters[1].Value = model.ClientCode;

            DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
            // Add then inserts the model with new server timestamps and Normal status; the delete
            // and the insert are two separate ExecSQL calls.
            Add(model);
        }

        #endregion

        #region nonSQL

        /// <summary>
        /// 取得数据缓存失效选项
        /// </summary>
        private CacheItemPolicy GetMngClientInfoPolicy()
        {
            // The table name is the only key passed to DBHelpSQL for building the cache policy, so
            // both the per-record and the whole-list entries get the same rules.
            string[] arrCacheKey = { "Mng_Client" };

            return DBHelpSQL.GetCacheItemPolicy(new List<string>(arrCacheKey));
        }

        /// <summary>
        /// 获取其他字段值
        /// </summary>
        private void TransData(MngClientInfo model, DataRow drRow)
        {
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // A new empty list on each call, so no query fields are offered for this table.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Likewise a new empty list, so no sort fields are offered.
            return new List<HTSortField>();
        }

        /// <summary>
        /// 取得Select语句片段
        /// </summary>
        private string GetSelectSQL()
        {
            // Every column is qualified with the table name, since the paged query also has TabA
            // in scope and its SysID would otherwise be ambiguous; the column list must match the
            // names TransData reads.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Mng_Client.SysID ");
            strSql.Append(" ,Mng_Client.RowStatus ");
            strSql.Append(" ,Mng_Client.RowUDTime ");
            strSql.Append(" ,Mng_Client.Client ");
            strSql.Append(" ,Mng_Client.ClientCode ");
            strSql.Append(" ,Mng_Client.Computer ");
            strSql.Append(" ,Mng_Client.ComputerIP ");
            strSql.Append(" ,Mng_Client.PrjApp ");
            strSql.Append(" ,Mng_Client.AppVer ");
            strSql.Append(" ,Mng_Client.UpdateTime ");
            strSql.Append(" ,Mng_Client.OprtNoName ");
            strSql.Append(" ,Mng_Client.Project ");
            strSql.Append(" ,Mng_Client.Part ");
            strSql.Append(" ,Mng_Client.CreateBy ");
            strSql.Append(" ,Mng_Client.CreateDay ");
            strSql.Append(" ,Mng_Client.ModifyBy ");
            strSql.Append(" ,Mng_Client.ModifyDay ");
            strSql.Append(" ,Mng_Client.Remark ");
            return strSql.ToString();
        }

        /// <summary>
        /// 取得From语句片段
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Shared by the list, count and paged queries; the paged query uses it twice, once for
            // the outer rows and once inside TabA.
            strSql.Append(" From Mng_Client ");

            return strSql.ToString();
        }

        /// <summary>
        /// 取得Where语句片段
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Every list, page and count query starts its filter with this clause, which is why
            // caller filters are appended with a leading And.
            strSql.Append(" Where Mng_Client.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());

            return strSql.ToString();
        }

        /// <summary>
        /// 取得OrderBy语句片段
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Default order for the unpaged list and for the row numbering in the paged query when
            // no sort text is given.
            strSql.Append(" Order By Mng_Client.ShowIndex ");

            return strSql.ToString();
        }

        #endregion
    }
}
