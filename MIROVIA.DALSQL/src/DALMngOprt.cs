/*
 * Reads and writes operator records in the Mng_Oprt SQL Server table for IDALMngOprt, turning
 * MngOprtInfo models into parameterized SQL run through DBHelpSQL and turning result rows back
 * into models through TransData. Delete is a soft delete that only changes RowStatus, and the
 * lookup, list, count and Exists queries all filter on RowStatus = Normal, while Remove erases the
 * row. Every list query is assembled from the same pieces: GetSelectSQL, GetFromSQL, the fixed
 * Where from GetWhereSQL, an optional fragment beginning with And, then a sort. When
 * DBHelpSQL.IsDBCache is on, the lookup by ID and the full list are kept in MemoryCache.Default
 * under keys built from the two cache-key fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Runtime.Caching;

using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    [DBInfo("Mng_Oprt")]
    public class DALMngOprt : IDALMngOprt
    {
        /// <summary>
        /// Prefix for per-record cache keys; GetModel appends the SysID in upper case, and a null
        /// ID leaves just the bare prefix as the key.
        /// </summary>
        private string _strCacheKey = "CacheKey_MngOprtInfo_";
        /// <summary>
        /// Single key under which GetModelAll stores the whole list of Normal-status operators.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_MngOprtInfo_All";

        /// <summary>
        /// 构造函数
        /// </summary>
        public DALMngOprt()
        {
        }

        /// <summary>
        /// 根据ID检验数据是否已存在
        /// </summary>
        /// <param name="sysID">标识ID</param>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows whose RowStatus is Normal, so an operator soft-deleted by Delete is
            // reported as absent even though its row is still in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_Oprt");
            // The status goes into the SQL text as an integer literal taken from the enum; only
            // the SysID comes from the caller, as a parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            // The count query and its parameter are handed to DBHelpSQL.Exists, which turns the
            // count into the returned bool.
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MngOprtInfo model)
        {
            // Inserts a new row from the model. RowStatus is fixed to Normal, and RowUDTime,
            // CreateDay and ModifyDay come from the server clock, so the model's values for those
            // are ignored. The Project column is not set here, although TransData reads it back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Mng_Oprt( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,OprtNo ");
            strSql.Append(" ,OprtName ");
            strSql.Append(" ,OprtPWD ");
            strSql.Append(" ,IsOwner ");
            strSql.Append(" ,IsSuper ");
            strSql.Append(" ,IsActive ");
            strSql.Append(" ,StartDay ");
            strSql.Append(" ,EndDay ");
            strSql.Append(" ,LogOprtType ");
            strSql.Append(" ,LastLoginTime ");
            strSql.Append(" ,LastLoginNum ");
            strSql.Append(" ,LastLoginComputer ");
            strSql.Append(" ,LastLoginIP ");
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
            strSql.Append(" ,@OprtNo ");
            strSql.Append(" ,@OprtName ");
            strSql.Append(" ,@OprtPWD ");
            strSql.Append(" ,@IsOwner ");
            strSql.Append(" ,@IsSuper ");
            strSql.Append(" ,@IsActive ");
            strSql.Append(" ,@StartDay ");
            strSql.Append(" ,@EndDay ");
            strSql.Append(" ,@LogOprtType ");
            strSql.Append(" ,@LastLoginTime ");
            strSql.Append(" ,@LastLoginNum ");
            strSql.Append(" ,@LastLoginComputer ");
            strSql.Append(" ,@LastLoginIP ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // Literal Normal status, so a freshly added operator is visible at once to the queries
            // filtered by GetWhereSQL.
            strSql.Append(" ," + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal).ToString());
            // These three GetDate() calls fill RowUDTime, CreateDay and ModifyDay, matching the
            // last three names in the column list above; keep both lists aligned when adding a
            // column.
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            // SqlClient matches these to the SQL text by name, but the code below fills them by
            // array position, so the array order, not the SQL order, must match the sequence of
            // if/else blocks. The Char(1) entries hold the Y/N flags.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@OprtNo", SqlDbType.VarChar,50),
					new SqlParameter("@OprtName", SqlDbType.NVarChar,50),
					new SqlParameter("@OprtPWD", SqlDbType.VarChar,50),
					new SqlParameter("@IsOwner", SqlDbType.Char,1),
					new SqlParameter("@IsSuper", SqlDbType.Char,1),
					new SqlParameter("@IsActive", SqlDbType.Char,1),
					new SqlParameter("@StartDay", SqlDbType.DateTime),
					new SqlParameter("@EndDay", SqlDbType.DateTime),
					new SqlParameter("@LogOprtType", SqlDbType.Int,4),
					new SqlParameter("@LastLoginTime", SqlDbType.DateTime),
					new SqlParameter("@LastLoginNum", SqlDbType.Int,4),
					new SqlParameter("@LastLoginComputer", SqlDbType.VarChar,50),
					new SqlParameter("@LastLoginIP", SqlDbType.VarChar,50),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // n is the running array position; each block below fills exactly one slot, so after
            // the 19 blocks it has walked all 19 parameters.
            int n = 0;
            // An empty text property is written as SQL NULL, and a nullable value with no value
            // also prints as an empty string and becomes NULL; anything else is passed through.
            // Text properties must not be null, since ToString is called on them.
            if (model.SysID.ToString() != "")
            {
                parameters[n++].Value = model.SysID;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.OprtNo.ToString() != "")
            {
                parameters[n++].Value = model.OprtNo;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.OprtName.ToString() != "")
            {
                parameters[n++].Value = model.OprtName;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.OprtPWD.ToString() != "")
            {
                parameters[n++].Value = model.OprtPWD;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.IsOwner.ToString() != "")
            {
                // Booleans are stored as the single characters Y or N; TransData reads them back
                // case-insensitively, with anything but Y meaning false.
                parameters[n++].Value = (model.IsOwner) ? "Y" : "N";
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.IsSuper.ToString() != "")
            {
                parameters[n++].Value = (model.IsSuper) ? "Y" : "N";
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.IsActive.ToString() != "")
            {
                parameters[n++].Value = (model.IsActive) ? "Y" : "N";
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.StartDay.ToString() != "")
            {
                parameters[n++].Value = model.StartDay;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.EndDay.ToString() != "")
            {
                parameters[n++].Value = model.EndDay;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.LogOprtType.ToString() != "")
            {
                parameters[n++].Value = model.LogOprtType;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.LastLoginTime.ToString() != "")
            {
                parameters[n++].Value = model.LastLoginTime;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.LastLoginNum.ToString() != "")
            {
                parameters[n++].Value = model.LastLoginNum;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.LastLoginComputer.ToString() != "")
            {
                parameters[n++].Value = model.LastLoginComputer;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.LastLoginIP.ToString() != "")
            {
                parameters[n++].Value = model.LastLoginIP;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[n++].Value = model.Part;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                parameters[n++].Value = model.ShowIndex;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[n++].Value = model.CreateBy;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[n++].Value = model.ModifyBy;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[n++].Value = model.Remark;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }

            // The affected-row count from ExecSQL is not used here, unlike Update and Delete,
            // which turn it into a bool.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据ID更新一条数据
        /// </summary>
        /// <returns>更新返回值</returns>
        public bool Update(MngOprtInfo model)
        {
            // Overwrites the editable columns of the row with the given SysID and stamps RowUDTime
            // and ModifyDay with server time. Part, ShowIndex, CreateBy, CreateDay, RowStatus and
            // Project are left as they are; ShowIndex is changed through Sort and RowStatus
            // through Delete.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_Oprt Set ");
            strSql.Append(" OprtNo = @OprtNo ");
            strSql.Append(" ,OprtName = @OprtName ");
            strSql.Append(" ,OprtPWD = @OprtPWD ");
            strSql.Append(" ,IsOwner = @IsOwner ");
            strSql.Append(" ,IsSuper = @IsSuper ");
            strSql.Append(" ,IsActive = @IsActive ");
            strSql.Append(" ,StartDay = @StartDay ");
            strSql.Append(" ,EndDay = @EndDay ");
            strSql.Append(" ,LogOprtType = @LogOprtType ");
            strSql.Append(" ,LastLoginTime = @LastLoginTime ");
            strSql.Append(" ,LastLoginNum = @LastLoginNum ");
            strSql.Append(" ,LastLoginComputer = @LastLoginComputer ");
            strSql.Append(" ,LastLoginIP = @LastLoginIP ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The match is on SysID alone with no RowStatus condition, so a row soft-deleted by
            // Delete is also updated and keeps its Delete status.
            strSql.Append(" Where SysID = @SysID");
            // Same position rule as in Add: this 16-entry array leaves out Part, ShowIndex and
            // CreateBy, and the fill blocks below skip the same three, so the positions line up.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@OprtNo", SqlDbType.VarChar,50),
					new SqlParameter("@OprtName", SqlDbType.NVarChar,50),
					new SqlParameter("@OprtPWD", SqlDbType.VarChar,50),
					new SqlParameter("@IsOwner", SqlDbType.Char,1),
					new SqlParameter("@IsSuper", SqlDbType.Char,1),
					new SqlParameter("@IsActive", SqlDbType.Char,1),
					new SqlParameter("@StartDay", SqlDbType.DateTime),
					new SqlParameter("@EndDay", SqlDbType.DateTime),
					new SqlParameter("@LogOprtType", SqlDbType.Int,4),
					new SqlParameter("@LastLoginTime", SqlDbType.DateTime),
					new SqlParameter("@LastLoginNum", SqlDbType.Int,4),
					new SqlParameter("@LastLoginComputer", SqlDbType.VarChar,50),
					new SqlParameter("@LastLoginIP", SqlDbType.VarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            int n = 0;
            // SysID is filled first even though it is last in the SQL text, because filling
            // follows the array order.
            if (model.SysID.ToString() != "")
            {
                parameters[n++].Value = model.SysID;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.OprtNo.ToString() != "")
            {
                parameters[n++].Value = model.OprtNo;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.OprtName.ToString() != "")
            {
                parameters[n++].Value = model.OprtName;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.OprtPWD.ToString() != "")
            {
                parameters[n++].Value = model.OprtPWD;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.IsOwner.ToString() != "")
            {
                parameters[n++].Value = (model.IsOwner) ? "Y" : "N";
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.IsSuper.ToString() != "")
            {
                parameters[n++].Value = (model.IsSuper) ? "Y" : "N";
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.IsActive.ToString() != "")
            {
                parameters[n++].Value = (model.IsActive) ? "Y" : "N";
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.StartDay.ToString() != "")
            {
                parameters[n++].Value = model.StartDay;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.EndDay.ToString() != "")
            {
                parameters[n++].Value = model.EndDay;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.LogOprtType.ToString() != "")
            {
                parameters[n++].Value = model.LogOprtType;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.LastLoginTime.ToString() != "")
            {
                parameters[n++].Value = model.LastLoginTime;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.LastLoginNum.ToString() != "")
            {
                parameters[n++].Value = model.LastLoginNum;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.LastLoginComputer.ToString() != "")
            {
                parameters[n++].Value = model.LastLoginComputer;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.LastLoginIP.ToString() != "")
            {
                parameters[n++].Value = model.LastLoginIP;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[n++].Value = model.ModifyBy;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[n++].Value = model.Remark;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }

            // True when a row with that SysID was changed; an unknown ID gives false rather than
            // an exception.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 根据ID删除一条数据
        /// </summary>
        /// <param name="model">实体</param>
        public bool Delete(MngOprtInfo model)
        {
            // Soft delete: the row stays in the table with RowStatus set to Delete and the
            // modifier and time recorded, so it drops out of every query that appends GetWhereSQL
            // and out of Exists, yet Update and Remove can still reach it by SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_Oprt Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)
            };

            // Only SysID and ModifyBy are read from the model. ModifyBy is passed as it is,
            // without the empty-to-NULL mapping that Add and Update apply.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;

        }
        /// <summary>
        /// Hard delete: erases the row with that SysID whatever its RowStatus, including rows
        /// already soft-deleted; returns true when such a row existed.
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Mng_Oprt  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
            };

            parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;

        }


        /// <summary>
        /// 根据ID得到一个对象实体
        /// </summary>
        /// <param name="sysID">标识ID</param>
        public MngOprtInfo GetModel(Guid? sysID)
        {
            string strCacheKey = this._strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // The cache is consulted only while DBHelpSQL.IsDBCache is set; with it off, every
            // call queries the database and nothing is stored.
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (MngOprtInfo)cache[strCacheKey];
            }

            StringBuilder strSql = new StringBuilder();
            // Passed as the extra Where fragment, which GetModelList appends right after the fixed
            // RowStatus filter; that is why it starts with And, and why a soft-deleted operator
            // comes back as null.
            strSql.Append(" And Mng_Oprt.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            List<MngOprtInfo> listData = GetModelList(strSql.ToString(), "", parameters);
            if (listData.Count > 0)
            {
                // Only a found record is cached; a miss returns null without caching, so each
                // lookup of a missing ID queries the database again.
                if (DBHelpSQL.IsDBCache)
                    cache.Set(strCacheKey, listData[0], GetMngOprtInfoPolicy());

                return listData[0];
            }

            return null;
        }

        /// <summary>
        /// 得到全部对象列表
        /// </summary>
        public List<MngOprtInfo> GetModelAll()
        {
            string strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<MngOprtInfo>)cache[strCacheKey];
            }

            // With no arguments, GetModelList returns all Normal rows in ShowIndex order.
            List<MngOprtInfo> listData = GetModelList();
            
            // The list is cached even when empty, so an empty table is not queried again while the
            // entry stays in the cache.
            if (DBHelpSQL.IsDBCache)
                cache.Set(strCacheKey, listData, GetMngOprtInfoPolicy());

            return listData;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<MngOprtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strOrder = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            // Analyse turns the query and sort descriptions into a Where fragment, sort text and
            // matching parameters; the private GetModelList falls back to ShowIndex order when the
            // sort text comes back empty.
            DALQuerySort.Analyse(listQuery, listSort, strSql, strOrder, listParameter);

            return GetModelList(strSql.ToString(), strOrder.ToString(), listParameter.ToArray());
        }
        /// <summary>
        /// 获得记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strOrder = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            // This Analyse overload takes no sort input and fills only the Where fragment and
            // parameters.
            DALQuerySort.Analyse(listQuery, strSql, listParameter);

            return GetModelCount(strSql.ToString(), listParameter.ToArray());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<MngOprtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strOrder = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strSql, strOrder, listParameter);

            // nPageIndex is 1-based; the paging overload below shows how the page is cut.
            return GetModelList(nPageIndex, nPageSize, strSql.ToString(), strOrder.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        List<MngOprtInfo> GetModelList(string strWhere = "", string strSort="", SqlParameter[] sqlParameters=null)
        {
            // Core list query shared by both GetModel overloads, GetModelAll and the public list
            // overloads. strWhere must begin with a continuation such as And because it follows
            // the fixed Where directly, and strSort is the text after Order By without the
            // keywords.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(this.GetSelectSQL());
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            // Whitespace-only strings count as empty. Both strings go into the SQL text as they
            // are, so caller values belong in sqlParameters, referenced by name.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if(strSort.Trim()!="")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                // GetOrderSQL carries its own Order By keywords, so only one of the two branches
                // adds them.
                strSql.Append(this.GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read, and rows are mapped by
            // TransData in result order.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngOprtInfo> listData = new List<MngOprtInfo>();
            MngOprtInfo model;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                model = TransData(row);
                listData.Add(model);
            }

            return listData;
        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters=null)
        {
            // Uses the same From, fixed Where and strWhere convention as the list query, so a
            // count and a list built from one filter agree; no Order By is added because it cannot
            // change a count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // Count(1) comes back from SQL Server as int, which this unboxing cast expects.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获得数据列表 
        /// </summary>
        List<MngOprtInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters=null)
        {
            // Returns one page through a numbered subquery. TabA takes the first
            // nPageIndex*nPageSize matching IDs, numbered by Row_Number in the requested order,
            // and the outer query joins them back to Mng_Oprt and keeps those past the earlier
            // pages. For page 3 of size 10, TabA holds rows 1-30 and RowIndex > 20 leaves rows
            // 21-30.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(this.GetSelectSQL());
            strSql.Append(this.GetFromSQL());
            // Top caps the inner set at the last row of the requested page; page 1 of size 10
            // gives Top 10, and nPageIndex 0 gives Top 0 and an empty result.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // strSort goes straight into Over (Order By ...), and Row_Number needs an ordering
            // there, so an empty sort falls back to the default ShowIndex order from GetOrderSQL.
            strSql.Append(" Mng_Oprt.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : this.GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(this.GetFromSQL());
            strSql.Append(this.GetWhereSQL());
            // The caller's fragment, and so its parameters, apply only inside the subquery; the
            // outer query repeats just the fixed RowStatus filter.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Makes Top keep the lowest row numbers, i.e. the first rows in the requested order,
            // rather than any rows.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(this.GetWhereSQL());
            // Comma join: each numbered SysID in TabA brings back the full columns of its Mng_Oprt
            // row.
            strSql.Append(" And Mng_Oprt.SysID = TabA.SysID ");
            // Lower bound of the page, skipping the (nPageIndex - 1) * nPageSize rows that belong
            // to earlier pages; page 1 gives RowIndex > 0.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Returns the page in RowIndex order, which keeps the requested sort within the page.
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngOprtInfo> listData = new List<MngOprtInfo>();
            MngOprtInfo model;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                model = TransData(row);
                listData.Add(model);
            }

            return listData;
        }


        /// <summary>
        /// 转换数据行
        /// </summary>
        public MngOprtInfo TransData(DataRow drRow)
        {
            // Builds a model from one row of the GetSelectSQL column list; the row must contain
            // every column read below, including Project, or the DataRow indexer throws. DBNull
            // prints as an empty string, so a NULL column keeps the model's default for dates,
            // numbers and Guids and gives an empty string for text fields.
            MngOprtInfo model = new MngOprtInfo();
            #region HT生成代码，请修改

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
                // Dates and numbers go through their string form and are parsed back; ToString and
                // DateTime.Parse both use the current culture.
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            model.OprtNo = drRow["OprtNo"].ToString();
            model.OprtName = drRow["OprtName"].ToString();
            model.OprtPWD = drRow["OprtPWD"].ToString();
            // Only Y or y counts as true; N, NULL or any other text gives false.
            if ((drRow["IsOwner"].ToString() != "") && (drRow["IsOwner"].ToString().ToUpper() == "Y"))
            {
                model.IsOwner = true;
            }
            else
            {
                model.IsOwner = false;
            }
            if ((drRow["IsSuper"].ToString() != "") && (drRow["IsSuper"].ToString().ToUpper() == "Y"))
            {
                model.IsSuper = true;
            }
            else
            {
                model.IsSuper = false;
            }
            if ((drRow["IsActive"].ToString() != "") && (drRow["IsActive"].ToString().ToUpper() == "Y"))
            {
                model.IsActive = true;
            }
            else
            {
                model.IsActive = false;
            }
            if (drRow["StartDay"].ToString() != "")
            {
                model.StartDay = DateTime.Parse(drRow["StartDay"].ToString());
            }
            if (drRow["EndDay"].ToString() != "")
            {
                model.EndDay = DateTime.Parse(drRow["EndDay"].ToString());
            }
            if (drRow["LogOprtType"].ToString() != "")
            {
                model.LogOprtType = int.Parse(drRow["LogOprtType"].ToString());
            }
            if (drRow["LastLoginTime"].ToString() != "")
            {
                model.LastLoginTime = DateTime.Parse(drRow["LastLoginTime"].ToString());
            }
            if (drRow["LastLoginNum"].ToString() != "")
            {
                model.LastLoginNum = int.Parse(drRow["LastLoginNum"].ToString());
            }
            model.LastLoginComputer = drRow["LastLoginComputer"].ToString();
            model.LastLoginIP = drRow["LastLoginIP"].ToString();
            // Project is read here although Add and Update never write it.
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

            #endregion

            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 排序
        /// </summary>
        public bool Sort(MngOprtInfo model)
        {
            // Changes only ShowIndex and the audit columns of one row. ShowIndex is the default
            // order from GetOrderSQL, used by the lists and inside Row_Number for paging, so this
            // is how an operator's position in default-ordered lists is moved.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_Oprt Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                    new SqlParameter("@ShowIndex", SqlDbType.Int,4)
                };

            // Values are set by array position while SqlClient matches them to the SQL by name, so
            // the array may list them in a different order from the SQL text.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 检验操作员是否有权限操作功能
        /// </summary>
        public bool CheckOprtFun(string strOprtSysID, string strFunNo)
        {
            // Executes up_HTMngCheckOprtFun with the operator ID and function number, and treats a
            // returned value of exactly 1 as permission granted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Exec up_HTMngCheckOprtFun ");
            strSql.Append(" @OprtSysID ,@FunNo ");
            SqlParameter[] parameters = {
					new SqlParameter("@OprtSysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@FunNo", SqlDbType.NVarChar,50)};

            // Guid.Parse runs outside the try block, so an ID string that is not a Guid throws
            // FormatException to the caller instead of returning false.
            parameters[0].Value = Guid.Parse(strOprtSysID);
            parameters[1].Value = strFunNo;

            // Exceptions from the database call are also outside the try and reach the caller.
            Object resultObject= DBHelpSQL.GetObject(strSql.ToString(), parameters);
            try
            {
                // Convert.ToInt32 turns null into 0 and throws on DBNull or non-numeric text; the
                // empty catch turns those throws into false, as does any number other than 1.
                if (Convert.ToInt32(resultObject) == 1)
                {
                    return true;
                }
            }
            catch
            {
            }

            return false;
        }
        /// <summary>
        /// 根据编号得到一个对象实体
        /// </summary>
        /// <param name="strOprtNo">操作员编号</param>
        public MngOprtInfo GetModel(string strOprtNo)
        {
            StringBuilder strSql = new StringBuilder();
            // Looks up by operator number through the same filtered list query, so only Normal
            // rows match; this lookup is not cached. If several rows share the number, the one
            // first in ShowIndex order is returned.
            strSql.Append(" And Mng_Oprt.OprtNo = @OprtNo ");
            SqlParameter[] parameters = {
					new SqlParameter("@OprtNo", SqlDbType.VarChar,50)};

            parameters[0].Value = strOprtNo;

            List<MngOprtInfo> listData = GetModelList(strSql.ToString(), "", parameters);
            if (listData.Count > 0)
            {
                return listData[0];
            }

            return null;
        }
        /// <summary>
        /// Policy for both cached lookups, built by DBHelpSQL from the table name Mng_Oprt; when
        /// entries expire depends on that policy, since no write method here removes cache entries.
        /// </summary>
        private CacheItemPolicy GetMngOprtInfoPolicy()
        {
            return DBHelpSQL.GetCacheItemPolicy(new List<string>(){"Mng_Oprt"});            
        }
        private void TransData(MngOprtInfo model,DataRow drRow)
        {
        }
        /// <summary>
        /// 得到查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // A new empty list on each call: this class supplies no query field descriptions.
            return new List<HTQueryField>();
        }
        /// <summary>
        /// 得到排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Likewise a new empty list, so no sort field descriptions are offered.
            return new List<HTSortField>();
        }
        /// <summary>
        /// 获得查询数据列表SQL
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            #region HT生成代码，请修改

            // Column list for both list queries; TransData reads every column named here, so the
            // two must change together. The From is appended next by GetFromSQL.
            strSQL.Append(" Select ");
            strSQL.Append(" Mng_Oprt.SysID ");
            strSQL.Append(" ,Mng_Oprt.RowStatus ");
            strSQL.Append(" ,Mng_Oprt.RowUDTime ");
            strSQL.Append(" ,Mng_Oprt.OprtNo ");
            strSQL.Append(" ,Mng_Oprt.OprtName ");
            strSQL.Append(" ,Mng_Oprt.OprtPWD ");
            strSQL.Append(" ,Mng_Oprt.IsOwner ");
            strSQL.Append(" ,Mng_Oprt.IsSuper ");
            strSQL.Append(" ,Mng_Oprt.IsActive ");
            strSQL.Append(" ,Mng_Oprt.StartDay ");
            strSQL.Append(" ,Mng_Oprt.EndDay ");
            strSQL.Append(" ,Mng_Oprt.LogOprtType ");
            strSQL.Append(" ,Mng_Oprt.LastLoginTime ");
            strSQL.Append(" ,Mng_Oprt.LastLoginNum ");
            strSQL.Append(" ,Mng_Oprt.LastLoginComputer ");
            strSQL.Append(" ,Mng_Oprt.LastLoginIP ");
            strSQL.Append(" ,Mng_Oprt.Project ");
            strSQL.Append(" ,Mng_Oprt.Part ");
            strSQL.Append(" ,Mng_Oprt.ShowIndex ");
            strSQL.Append(" ,Mng_Oprt.CreateBy ");
            strSQL.Append(" ,Mng_Oprt.CreateDay ");
            strSQL.Append(" ,Mng_Oprt.ModifyBy ");
            strSQL.Append(" ,Mng_Oprt.ModifyDay ");
            strSQL.Append(" ,Mng_Oprt.Remark ");

            #endregion
            return strSQL.ToString();
        }

        /// <summary>
        /// 获得From子句SQL
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            #region HT生成代码，请修改

            // No table alias, so other fragments qualify columns as Mng_Oprt.Column; the paging
            // query uses this text twice, once inside TabA and once in the outer query.
            strSQL.Append(" From Mng_Oprt ");

            #endregion
            return strSQL.ToString();
        }

        /// <summary>
        /// 获得固定Where子句SQL
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            #region HT生成代码，请修改

            // Fixed filter that hides soft-deleted rows; because it already contains Where, any
            // fragment appended after it must continue with And.
            strSQL.Append(" Where Mng_Oprt.RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal).ToString());

            #endregion
            return strSQL.ToString();
        }

        /// <summary>
        /// 获得固定Order SQL
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            // Default sort by ShowIndex, used when no sort text is given and inside Row_Number for
            // paging; it includes its own Order By keywords.
            strSQL.Append(" Order By Mng_Oprt.ShowIndex ");
            return strSQL.ToString();
        }
    }
}
