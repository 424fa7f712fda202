/*
 * Reads and writes software version records in the SQL Server table Mng_Ver through the DBHelpSQL
 * helper, and maps each row to a MngVerInfo. Queries are built from shared fragments:
 * GetSelectSQL, GetFromSQL and GetWhereSQL produce a select of normal-status rows, and callers
 * append conditions that begin with "And" plus an optional sort. List, count and paged reads all
 * go through those fragments and pass each DataRow to TransData. When DBHelpSQL.IsDBCache is on,
 * GetModel and GetModelAll keep their results in the process-wide MemoryCache. Deletion is either
 * logical, where Delete changes RowStatus, or physical, through Remove, and SetActive and
 * GetActiveVer treat IsActive as a 'Y'/'N' flag per VerType.
 */
using System;
using MIROVIA.Model;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using MIROVIA.DBUtility;
using System.Collections.Generic;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// Mng_Ver is also written literally into each SQL string below, so the attribute and the
    /// statements have to name the same table.
    /// </summary>
    [DBInfo("Mng_Ver")]
    /// <summary>
    /// 数据访问类:软件版本
    /// </summary>
    public class DALMngVer : MIROVIA.IDAL.IDALMngVer
    {
        #region 初始化本DAL所属于的类名========================
        /// <summary>
        /// 设置缓冲主键
        /// </summary>
        string _strCacheKey = "CacheKey_MngVerInfo_";
        /// <summary>
        /// 设置缓冲主键All
        /// </summary>
        string _strCacheKey_All = "CacheKey_MngVerInfo_All";
        /// <summary>
        /// 初始化本DAL所属于的类名
        /// </summary>
        public DALMngVer()
        {
        }
        #endregion  成员方法


        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Only rows whose RowStatus equals HTRowStatus.Normal are counted, so a logically
            // deleted record (see Delete) gives a count of 0, just as a record that was never
            // inserted does.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_Ver");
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
        public void Add(MngVerInfo model)
        {
            // The insert sets RowStatus to the Normal code and sets RowUDTime, CreateDay and
            // ModifyDay to the server's GetDate(), so callers cannot supply them; Project is not
            // in the column list, so it gets whatever the table gives it.
            StringBuilder strSql = new StringBuilder(); ;
            strSql.Append(" Insert Into Mng_Ver( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,VerNo ");
            strSql.Append(" ,VerType ");
            strSql.Append(" ,ReleaseTime ");
            strSql.Append(" ,IsActive ");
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
            strSql.Append(" ,@VerNo ");
            strSql.Append(" ,@VerType ");
            strSql.Append(" ,@ReleaseTime ");
            strSql.Append(" ,@IsActive ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            // The blocks below fill this array in order through nIndex, so adding, removing or
            // reordering a parameter means moving the matching block as well; otherwise values
            // land in the wrong parameters.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@VerNo", SqlDbType.VarChar,50)
					,new SqlParameter("@VerType", SqlDbType.Int,4)
					,new SqlParameter("@ReleaseTime", SqlDbType.DateTime)
					,new SqlParameter("@IsActive", SqlDbType.Char,1)
					,new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@CreateBy", SqlDbType.NVarChar,50)
					,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
					,new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // Each if/else pair advances nIndex by exactly one, so after the nine blocks it equals
            // nine, the array length.
            int nIndex = 0;

            // A value whose text form is empty, as a Nullable without a value prints, is sent as
            // DBNull and the column stores NULL; any other value is sent unchanged.
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            if (model.VerNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.VerNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            if (model.VerType.ToString() != "")
            {
                parameters[nIndex++].Value = model.VerType;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            if (model.ReleaseTime.ToString() != "")
            {
                parameters[nIndex++].Value = model.ReleaseTime;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            if (model.IsActive.ToString() != "")
            {
                // The bool becomes the single character 'Y' or 'N' that the Char(1) column holds
                // and that TransData and GetActiveVer compare against.
                parameters[nIndex++].Value = model.IsActive ? "Y" : "N";
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            if (model.Part.ToString() != "")
            {
                parameters[nIndex++].Value = model.Part;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            if (model.CreateBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.CreateBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            // The row count from ExecSQL is not returned, so Add gives the caller no sign of how
            // many rows went in.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MngVerInfo model)
        {
            // The update matches on SysID alone, with no RowStatus test, so it also rewrites a
            // logically deleted row; Part, CreateBy, CreateDay and RowStatus keep their stored
            // values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_Ver Set ");
            strSql.Append(" VerNo = @VerNo ");
            strSql.Append(" ,VerType = @VerType ");
            strSql.Append(" ,ReleaseTime = @ReleaseTime ");
            strSql.Append(" ,IsActive = @IsActive ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            // This uses the same nIndex scheme as Add: the fill order below must follow this
            // seven-entry array, which starts with @SysID even though SysID appears last in the
            // SQL.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@VerNo", SqlDbType.VarChar,50)
					,new SqlParameter("@VerType", SqlDbType.Int,4)
					,new SqlParameter("@ReleaseTime", SqlDbType.DateTime)
					,new SqlParameter("@IsActive", SqlDbType.Char,1)
					,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
					,new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            int nIndex = 0;

            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            if (model.VerNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.VerNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            if (model.VerType.ToString() != "")
            {
                parameters[nIndex++].Value = model.VerType;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            if (model.ReleaseTime.ToString() != "")
            {
                parameters[nIndex++].Value = model.ReleaseTime;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            if (model.IsActive.ToString() != "")
            {
                // As in Add, the flag is stored as 'Y' or 'N'.
                parameters[nIndex++].Value = model.IsActive ? "Y" : "N";
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            int n = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            // Returns true when at least one row had this SysID and false when none did, for
            // example an unknown id.
            return n > 0;
        }

        /// <summary>
        /// 逻辑删除一条数据
        /// </summary>
        public bool Delete(MngVerInfo model)
        {
            // This is a logical delete: RowStatus becomes the Delete code. Because GetWhereSQL and
            // Exists accept only Normal, the row then drops out of every read here, while Update
            // and Remove, which match on SysID alone, can still reach it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_Ver Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            // Only SysID and ModifyBy are taken from the model; its other properties are ignored.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            int n = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return n > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // This physically deletes by SysID whatever the RowStatus, so it also removes rows
            // that were already logically deleted; it returns true when a row was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Mng_Ver  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            int n = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return n > 0;
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MIROVIA.Model.MngVerInfo GetModel(Guid? sysID)
        {
            // The key is the prefix plus the upper-case text of the id, so an id spelled in lower
            // or upper case maps to the same cache entry.
            string strSysID = sysID.ToString().ToUpper();
            string strKey = _strCacheKey + strSysID;
            // MemoryCache.Default is shared by the whole process, so entries set here are visible
            // to every instance of this class. None of Add, Update, Delete, Remove or SetActive
            // removes them, so while caching is on, a cached model lasts as long as the policy
            // from GetMngVerInfoPolicy keeps it.
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (MIROVIA.Model.MngVerInfo)cache[strKey];
            }

            StringBuilder strSql = new StringBuilder();
            // The condition starts with "And" because GetModelList appends it after the Where from
            // GetWhereSQL; a logically deleted row is therefore not found, and the method returns
            // null.
            strSql.Append(" And Mng_Ver.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            List<MngVerInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
            if (listModel.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    // Only a found model is cached; a miss returns null without caching, so
                    // repeated lookups of an unknown id go to the database each time.
                    cache.Set(strKey, listModel[0], GetMngVerInfoPolicy());
                }

                return listModel[0];
            }

            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public List<MIROVIA.Model.MngVerInfo> GetModelAll()
        {
            string strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                // The cached list instance itself is returned, so a caller that adds or removes
                // items changes what later calls receive.
                return (List<MngVerInfo>)cache[strKey];
            }

            List<MngVerInfo> listModel = GetModelList("", "", null);
            // Unlike GetModel, the result is cached even when the list is empty.
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKey, listModel, GetMngVerInfoPolicy());
            }

            return listModel;
        }

        #region 列表获取

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<MIROVIA.Model.MngVerInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            StringBuilder sbCondition = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<System.Data.SqlClient.SqlParameter> listSqlParameter = new List<System.Data.SqlClient.SqlParameter>();
            // The private GetModelList appends the condition text Analyse writes into sbCondition
            // directly after GetWhereSQL's Where clause, and places sbSort after "Order By".
            DALQuerySort.Analyse(listQuery, listSort, sbCondition, sbSort, listSqlParameter);

            return GetModelList(sbCondition.ToString(), sbSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery)
        {
            StringBuilder sbCondition = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<System.Data.SqlClient.SqlParameter> listSqlParameter = new List<System.Data.SqlClient.SqlParameter>();
            // This Analyse overload takes no sort list, so only the condition and its parameters
            // reach the count query.
            DALQuerySort.Analyse(listQuery, sbCondition, listSqlParameter);

            return GetModelCount(sbCondition.ToString(), listSqlParameter.ToArray());
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<MIROVIA.Model.MngVerInfo> GetModelList(int nPageIndex, int nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            StringBuilder sbCondition = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<System.Data.SqlClient.SqlParameter> listSqlParameter = new List<System.Data.SqlClient.SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, sbCondition, sbSort, listSqlParameter);

            // The page index and size pass unchanged to the private paged overload, where page
            // numbers start at 1.
            return GetModelList(nPageIndex, nPageSize, sbCondition.ToString(), sbSort.ToString(), listSqlParameter.ToArray());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        List<MIROVIA.Model.MngVerInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // The statement takes this shape: the select list, From Mng_Ver, Where RowStatus =
            // Normal, then strWhere, then Order By. strWhere must therefore start with a
            // connective such as "And".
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
                // strSort is placed verbatim after "Order By", so it must be column expressions
                // such as "Mng_Ver.ReleaseTime Desc"; a blank sort falls back to VerNo descending
                // through GetOrderSQL.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // sqlParameters may be null, as GetModelAll and GetActiveVer pass it; each row of the
            // first result table is mapped by TransData in query order.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<MngVerInfo> modelList = new List<MngVerInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                modelList.Add(TransData(dr));
            }

            return modelList;
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // This uses the same From and Where as the list query but with Count(1), so for the
            // same strWhere and parameters the count equals the number of rows the unpaged list
            // returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());

            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // Count(1) yields an SQL int, which is why the result object is cast straight to int.
            return (int)(DBHelpSQL.GetObject(strSql.ToString(), sqlParameters));
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        List<MIROVIA.Model.MngVerInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Row_Number needs an Over ( Order By ... ) clause, so a blank sort defaults to
            // "Mng_Ver.VerNo Desc", the same order GetOrderSQL uses for unpaged lists.
            if (string.IsNullOrWhiteSpace(strSort))
            {
                strSort = "Mng_Ver.VerNo Desc";
            }

            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());

            // The inner query numbers the filtered rows with Row_Number in strSort order and keeps
            // the first nPageIndex*nPageSize of them. The outer query, through a comma join, pairs
            // each Mng_Ver row with its SysID in that set and keeps RowIndex above
            // (nPageIndex-1)*nPageSize. For example, page 3 with size 10 takes Top 30 and returns
            // RowIndex 21 through 30, and page 1 returns 1 through 10.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" Mng_Ver.SysID ,Row_Number() Over ( Order By " + strSort + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());

            // strWhere and its parameters appear only in the inner query; the outer query applies
            // only the Normal status test again.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Mng_Ver.SysID = TabA.SysID ");
            // With nPageIndex 0 the Top is 0 and nothing is returned, since page numbers start at
            // 1.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngVerInfo> modelList = new List<MngVerInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                modelList.Add(TransData(dr));
            }

            return modelList;
        }
        #endregion
        /// <summary>
        /// 转换数据
        /// </summary>
        public MIROVIA.Model.MngVerInfo TransData(DataRow drRow)
        {
            MngVerInfo model = new MIROVIA.Model.MngVerInfo();
            // Each column is read by name, so the names must match GetSelectSQL; a column missing
            // from the result makes the DataRow indexer throw. Values pass through their text
            // form: a DBNull prints as empty text, so that property keeps what the new MngVerInfo
            // set, while string properties get empty text rather than null.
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

            model.VerNo = drRow["VerNo"].ToString();

            if (drRow["VerType"].ToString() != "")
            {
                model.VerType = int.Parse(drRow["VerType"].ToString());
            }

            if (drRow["ReleaseTime"].ToString() != "")
            {
                model.ReleaseTime = DateTime.Parse(drRow["ReleaseTime"].ToString());
            }

            // Only 'Y' or 'y' gives true; 'N', NULL or any other text gives false.
            if (drRow["IsActive"].ToString() != "" && drRow["IsActive"].ToString().ToUpper() == "Y")
            {
                model.IsActive = true;
            }
            else
            {
                model.IsActive = false;
            }

            // Project is read here although Add never writes it.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = new Guid(drRow["Project"].ToString());
            }

            if (drRow["Part"].ToString() != "")
            {
                model.Part = new Guid(drRow["Part"].ToString());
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

            // The private overload runs last and receives the filled model and the same row; its
            // body is empty, so it changes nothing.
            TransData(model, drRow);

            return model;
        }
        #endregion  BasicMethod

        #region 扩充方法
        /// <summary>
        /// 设置版本
        /// </summary>
        /// <param name="model"></param>
        public void SetActive(MngVerInfo model)
        {
            //设置当前厂商版本无效
            StringBuilder strSql = new StringBuilder();
            // The first statement clears IsActive on every row of the model's VerType, in any
            // RowStatus, and Update then writes the model, including its own IsActive flag. As a
            // result, the model's row ends up as the only active one for that type only if
            // model.IsActive is true.
            strSql.Append(" Update Mng_Ver Set ");
            strSql.Append(" IsActive = 'N'");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where VerType = " + model.VerType.ToString());
            DBHelpSQL.ExecSQL(strSql.ToString());

            //设置版本
            Update(model);
        }

        /// <summary>
        /// 获取有效的厂商信息
        /// </summary>
        /// <param name="nVerType"></param>
        /// <returns></returns>
        public MngVerInfo GetActiveVer(int nVerType)
        {
            StringBuilder strSql = new StringBuilder();
            // The conditions follow GetWhereSQL's Where, so only normal-status rows count;
            // nVerType is an int and is written into the SQL as its digits.
            strSql.Append(" And Mng_Ver.IsActive = 'Y' ");
            strSql.Append(" And Mng_Ver.VerType = " + nVerType.ToString());

            // If several rows are active, the default order VerNo Desc, which is VarChar text
            // order, picks the first; for example, "2.0" comes before "10.0". The method returns
            // null when no row is active.
            List<MngVerInfo> listModel = GetModelList(strSql.ToString(), "", null);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }

            return null;
        }
        #endregion

        #region 实现方法

        /// <summary>
        /// 缓存策略
        /// </summary>
        /// <returns></returns>
        CacheItemPolicy GetMngVerInfoPolicy()
        {
            // Mng_Ver is the only entry passed to DBHelpSQL.GetCacheItemPolicy for both GetModel
            // and GetModelAll, and that method decides how entries expire.
            List<string> listPath = new List<string>();
            listPath.Add("Mng_Ver");

            return DBHelpSQL.GetCacheItemPolicy(listPath);
        }

        /// <summary>
        /// 转换数据
        /// </summary>
        void TransData(MngVerInfo model, DataRow drRow)
        {
        }
        #endregion

        #region 查询及排序字段
        /// <summary>
        /// 获取查询字段(用于动态查询字段配置，如果查询定义为固定模式，此方法可不用实现)
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            // Both field lists are new and empty on each call, so no dynamic query or sort fields
            // are offered for this table.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 获取排序字段(用于动态查询排序字段配置，如果查询定义为固定模式，此方法可不用实现)
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>();
        }
        #endregion

        #region 获取SQL语句

        string GetSelectSQL()
        {

            // Each fragment begins with a space so the builders can concatenate them directly; the
            // column names here are the ones TransData reads, so adding a column means changing
            // both.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Mng_Ver.SysID ");
            strSql.Append(" ,Mng_Ver.RowStatus ");
            strSql.Append(" ,Mng_Ver.RowUDTime ");
            strSql.Append(" ,Mng_Ver.VerNo ");
            strSql.Append(" ,Mng_Ver.VerType ");
            strSql.Append(" ,Mng_Ver.ReleaseTime ");
            strSql.Append(" ,Mng_Ver.IsActive ");
            strSql.Append(" ,Mng_Ver.Project ");
            strSql.Append(" ,Mng_Ver.Part ");
            strSql.Append(" ,Mng_Ver.CreateBy ");
            strSql.Append(" ,Mng_Ver.CreateDay ");
            strSql.Append(" ,Mng_Ver.ModifyBy ");
            strSql.Append(" ,Mng_Ver.ModifyDay ");
            strSql.Append(" ,Mng_Ver.Remark ");
            return strSql.ToString();
        }

        string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From Mng_Ver ");
            return strSql.ToString();
        }
        string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The Where keyword lives here, so every condition a caller appends must begin with
            // "And"; the paged query includes this fragment twice, inside and outside the
            // subquery.
            strSql.Append(" Where Mng_Ver.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }
        string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // This is the default order for unpaged lists; VerNo is VarChar, so the order is text
            // order.
            strSql.Append(" Order By Mng_Ver.VerNo Desc ");
            return strSql.ToString();
        }
        #endregion
    }
}
