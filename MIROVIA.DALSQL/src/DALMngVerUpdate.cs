/*
 * Reads and writes rows of the Mng_VerUpdate table, mapping them to MngVerUpdateInfo objects and
 * sending every statement through DBHelpSQL. Add, Update, Delete and Remove build parameterized
 * statements for one row keyed by SysID; Delete only marks the row as deleted, while Remove
 * removes it from the table. Each list, page and count query is built from the shared fragments
 * GetSelectSQL, GetFromSQL and GetWhereSQL, so reads always join Mng_Ver and see only rows in
 * normal status. Query and sort lists become SQL text and parameters through DALQuerySort.Analyse.
 * GetModel, GetModelAll and GetModelListByVer keep results in MemoryCache.Default when
 * DBHelpSQL.IsDBCache is on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MIROVIA.DBUtility;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.Fun;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    [DBInfo("Mng_VerUpdate")]
    public class DALMngVerUpdate : IDALMngVerUpdate
    {
        //缓存键
        private string _strCacheKey = "CacheKey_MngVerUpdateInfo_";
        /// <summary>
        /// Cache key for the full list built by GetModelAll. Single records use _strCacheKey with
        /// the upper-cased SysID added to it.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_MngVerUpdateInfo_All";
        /// <summary>
        /// Prefix for the lists built by GetModelListByVer; the upper-cased Ver id is added to it,
        /// giving one cache entry per version.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_MngVerUpdateInfo_Type_";

        /// <summary>
        /// 构造函数
        /// </summary>
        public DALMngVerUpdate()
        { }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Only rows in normal status are counted, so a row that Delete has marked as deleted
            // makes this return false even though it is still in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_VerUpdate");
            // The status is written into the SQL as an integer literal rather than as a parameter;
            // it comes from the enum, not from caller input.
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
        public void Add(MngVerUpdateInfo model)
        {
            // RowStatus is always inserted as Normal, and RowUDTime, CreateDay and ModifyDay take
            // the database server's GetDate(), so the model's values for these are ignored.
            // Project is not part of the insert.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Mng_VerUpdate( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Ver ");
            strSql.Append(" ,Computer ");
            strSql.Append(" ,UpdateTime ");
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
            strSql.Append(" ,@Ver ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@UpdateTime ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");

            strSql.Append(" ) ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
                   ,
					new SqlParameter("@Ver", SqlDbType.UniqueIdentifier,16)
                   ,
					new SqlParameter("@Computer", SqlDbType.VarChar,50)
                   ,
					new SqlParameter("@UpdateTime", SqlDbType.DateTime)
                   ,
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16)
                   ,
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50)
                   ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
                   ,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)
                  };
            // n walks the parameter array in declaration order, so the if blocks below must stay
            // in the same order as the array. A value whose ToString is empty, such as an empty
            // string or a Nullable with no value, is sent as DBNull and the column gets NULL.
            int n = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[n++].Value = model.SysID;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.Ver.ToString() != "")
            {
                parameters[n++].Value = model.Ver;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[n++].Value = model.Computer;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.UpdateTime.ToString() != "")
            {
                parameters[n++].Value = model.UpdateTime;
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
            // The affected row count is not returned, and no cache entry is set or removed here.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新信息
        /// </summary>
        public bool Update(MngVerUpdateInfo model)
        {
            // Only Ver, Computer, UpdateTime, ModifyBy and Remark are changed. Part, CreateBy and
            // RowStatus stay as they were, and the Where has no status filter, so a row marked
            // deleted can still be updated. Returns true when at least one row matched SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_VerUpdate Set ");

            strSql.Append(" Ver = @Ver ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,UpdateTime = @UpdateTime ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");

            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
                    ,
                    new SqlParameter("@Ver", SqlDbType.UniqueIdentifier,16)
                    ,
                    new SqlParameter("@Computer", SqlDbType.VarChar,50)
                    ,
                    new SqlParameter("@UpdateTime", SqlDbType.DateTime)
                    ,
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
                    ,
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)
                  };
            // This array has no Part or CreateBy, unlike Add, so the n++ sequence here follows
            // this array's order and must be kept in step with it.
            int n = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[n++].Value = model.SysID;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.Ver.ToString() != "")
            {
                parameters[n++].Value = model.Ver;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[n++].Value = model.Computer;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.UpdateTime.ToString() != "")
            {
                parameters[n++].Value = model.UpdateTime;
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
            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// Marks the row deleted by setting RowStatus to the Delete value and stamping ModifyBy and
        /// the two times. The row stays in the table but is filtered out by Exists and by every
        /// read built on GetWhereSQL. Returns true when a row with that SysID was found.
        /// </summary>
        public bool Delete(MngVerUpdateInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_VerUpdate Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
					};
            // Values are assigned as they are, without the empty-to-DBNull check used by Add and
            // Update.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return rows > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Removes the row from the table whatever its RowStatus; compare Delete, which only
            // changes the status. Returns true when a row was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Mng_VerUpdate  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MngVerUpdateInfo GetModel(Guid? sysID)
        {
            // For example, a SysID whose text is "3f2a…" gives the key
            // "CacheKey_MngVerUpdateInfo_3F2A…". Upper-casing keeps the key the same whatever the
            // casing of the id's text.
            string key = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // The cache is consulted only while DBHelpSQL.IsDBCache is on; otherwise every call
            // goes to the database.
            if (DBHelpSQL.IsDBCache && cache[key] != null)
            {
                return (MngVerUpdateInfo)cache[key];
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                // The fragment starts with "And" because GetModelList appends it after the Where
                // clause produced by GetWhereSQL.
                strSql.Append(" And Mng_VerUpdate.SysID = @SysID ");
                SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
                parameters[0].Value = sysID;

                List<MngVerUpdateInfo> listInfo = GetModelList(strSql.ToString(), "", parameters);

                // A missing or deleted record returns null and nothing is cached, so repeated
                // lookups of an unknown id query the database each time.
                if (listInfo.Count > 0)
                {
                    if (DBHelpSQL.IsDBCache)
                    {
                        cache.Set(key,
                            listInfo[0],
                            this.GetMngVerUpdateInfoPolicy(),
                            null);
                    }
                    return listInfo[0];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        public List<MngVerUpdateInfo> GetModelAll()
        {
            // The whole list is cached, even when it is empty. While cached, the same List
            // instance is handed to every caller, so changes a caller makes to it are seen by
            // later callers.
            string key = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[key] != null)
            {
                return (List<MngVerUpdateInfo>)cache[key];
            }
            else
            {
                List<MngVerUpdateInfo> listInfo = GetModelList("", "");

                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(key,
                        listInfo,
                        this.GetMngVerUpdateInfoPolicy(),
                        null);
                }
                return listInfo;
            }
        }

        //查询实例信息列表
        public List<MngVerUpdateInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            //解析列表信息
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listPara);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listPara.ToArray());
        }

        /// <summary>
        /// Counts the rows matching the same query items used for listing, with no sort and no
        /// paging, so it can give the total for a paged view.
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            //解析列表信息
            DALQuerySort.Analyse(listQuery, strWhere, listPara);
            return GetModelCount(strWhere.ToString(), listPara.ToArray());
        }

        /// <summary>
        /// 分页获取实例列表
        /// </summary>
        public List<MngVerUpdateInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page numbers start at 1; see the private overload below for how a page is cut out.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            //解析列表信息
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listPara);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listPara.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strSort">排序</param>
        private List<MngVerUpdateInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds Select, From and the base Where, then adds the caller's fragment and an
            // order. The default empty strings let callers omit where and sort; each row of the
            // first result table is converted by TransData.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            //加入排序
            if (strSort.Trim() != "")
            {
                // The sort text is inserted into the SQL as it is, so it must be a column
                // expression list such as "Mng_VerUpdate.UpdateTime Desc".
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                // With no sort given, rows come newest UpdateTime first.
                strSql.Append(GetOrderSQL());
            }
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngVerUpdateInfo> listInfo = new List<MngVerUpdateInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listInfo.Add(TransData(drRow));
            }
            return listInfo;
        }

        /// <summary>
        /// 获得数据列表数量
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(this.GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // SQL Server's Count returns an int, which is why the direct unboxing cast works.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 分页获数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strSort">排序</param>
        private List<MngVerUpdateInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // The inner query numbers the matching rows by the sort with Row_Number and keeps the
            // first nPageIndex*nPageSize of them. The outer query joins back to them on SysID and
            // keeps RowIndex above (nPageIndex-1)*nPageSize. For example, page 3 with size 20
            // takes Top 60 and keeps RowIndex > 40, which is rows 41 to 60. Page 0 gives Top 0 and
            // so an empty list.
            StringBuilder strSql = new StringBuilder();

            if (strSort == null || strSort.Trim() == "")
            {
                // The default matches GetOrderSQL so paged and unpaged lists use the same order.
                strSort = "Mng_VerUpdate.UpdateTime Desc";
            }
            strSql.Append(this.GetSelectSQL());
            strSql.Append(this.GetFromSQL());
            // GetFromSQL ends with the Mng_Ver table, so this adds the numbered subquery, aliased
            // TabA, as a third source in the same From list.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" Mng_VerUpdate.SysID ,Row_Number() Over ( Order By " + strSort + " ) As RowIndex ");
            strSql.Append(this.GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                // The caller's filter and its parameters apply only inside the subquery; the outer
                // query narrows to those rows through the SysID join.
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the join and status condition because its From again lists
            // Mng_VerUpdate and Mng_Ver alongside TabA.
            strSql.Append(this.GetWhereSQL());
            strSql.Append(" And Mng_VerUpdate.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngVerUpdateInfo> listInfo = new List<MngVerUpdateInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listInfo.Add(TransData(drRow));
            }
            return listInfo;
        }

        //将DataRow转换为实体对象
        public MngVerUpdateInfo TransData(DataRow drRow)
        {
            // A DBNull field gives an empty ToString, so such columns leave the property at its
            // default; string columns are copied directly, so NULL becomes "". Every column read
            // here must be in GetSelectSQL, or the DataRow indexer throws.
            MngVerUpdateInfo modelInfo = new MngVerUpdateInfo();
            if (drRow["SysID"].ToString() != "")
            {
                modelInfo.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                modelInfo.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                modelInfo.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            if (drRow["Ver"].ToString() != "")
            {
                modelInfo.Ver = Guid.Parse(drRow["Ver"].ToString());
            }
            modelInfo.Computer = drRow["Computer"].ToString();
            if (drRow["UpdateTime"].ToString() != "")
            {
                modelInfo.UpdateTime = DateTime.Parse(drRow["UpdateTime"].ToString());
            }
            if (drRow["Project"].ToString() != "")
            {
                modelInfo.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                modelInfo.Part = Guid.Parse(drRow["Part"].ToString());
            }
            modelInfo.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                modelInfo.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
            modelInfo.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                modelInfo.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
            modelInfo.Remark = drRow["Remark"].ToString();

            // Fills the fields that come from the joined Mng_Ver table.
            this.TransData(modelInfo, drRow);
            return modelInfo;
        }

        /// <summary>
        /// Despite the parameter name, the value is matched against the Ver column, which joins to
        /// Mng_Ver.SysID, so this returns all normal-status update rows for one version. An empty
        /// result is cached as well, unlike in GetModel.
        /// </summary>
        public List<MngVerUpdateInfo> GetModelListByVer(Guid? sysID)
        {
            string key = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[key] != null)
            {
                return (List<MngVerUpdateInfo>)cache[key];
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" And Mng_VerUpdate.Ver = @SysID ");
                SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
                parameters[0].Value = sysID;

                List<MngVerUpdateInfo> listInfo = GetModelList(strSql.ToString(), "", parameters);

                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(key,
                        listInfo,
                        this.GetMngVerUpdateInfoPolicy(),
                        null);
                }
                return listInfo;
            }
        }
        #endregion  BasicMethod

        //设置缓存机制
        private CacheItemPolicy GetMngVerUpdateInfoPolicy()
        {
            // Passes DBHelpSQL the two tables the cached rows are read from, because each cached
            // item combines columns of both.
            return DBUtility.DBHelpSQL.GetCacheItemPolicy(new List<string>() { "Mng_Ver", "Mng_VerUpdate" });
        }

        /// <summary>
        /// VerNo NULL becomes ""; VerType keeps its default when NULL.
        /// </summary>
        private void TransData(MngVerUpdateInfo model, DataRow drRow)
        {
            model.VerNo = drRow["VerNo"].ToString();
            if (drRow["VerType"].ToString() != "")
            {
                model.VerType = int.Parse(drRow["VerType"].ToString());
            }
        }

        #region 查询项
        /// <summary>
        /// Each entry pairs a field name with the qualified column used in SQL, a field type and a
        /// display label. VerNo can be filtered on because every read query joins Mng_Ver.
        /// UpdateTime also carries a date format.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return new List<HTQueryField>()
            {
                new HTQueryField("UpdateTime", "Mng_VerUpdate.UpdateTime", HTQueryFieldType.Date, "更新时间", "yyyy-MM-dd"),
                new HTQueryField("VerNo", "Mng_Ver.VerNo", HTQueryFieldType.Varchar, "版本号"),
                new HTQueryField("Computer", "Mng_VerUpdate.Computer", HTQueryFieldType.Varchar, "操作电脑")
            };
        }
        #endregion

        #region 排序项
        /// <summary>
        /// UpdateTime is the only sort field offered, and it is also the column behind the default
        /// order.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>()
            {
                new HTSortField("UpdateTime", "Mng_VerUpdate.UpdateTime", "更新时间")
            };
        }
        #endregion

        //查询列
        private string GetSelectSQL()
        {
            // The column list must stay in step with both TransData methods. Project is selected
            // and read even though Add and Update never write it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Mng_VerUpdate.SysID ");
            strSql.Append(" ,Mng_VerUpdate.RowStatus ");
            strSql.Append(" ,Mng_VerUpdate.RowUDTime ");
            strSql.Append(" ,Mng_VerUpdate.Ver ");
            strSql.Append(" ,Mng_VerUpdate.Computer ");
            strSql.Append(" ,Mng_VerUpdate.UpdateTime ");
            strSql.Append(" ,Mng_VerUpdate.Project ");
            strSql.Append(" ,Mng_VerUpdate.Part ");
            strSql.Append(" ,Mng_VerUpdate.CreateBy ");
            strSql.Append(" ,Mng_VerUpdate.CreateDay ");
            strSql.Append(" ,Mng_VerUpdate.ModifyBy ");
            strSql.Append(" ,Mng_VerUpdate.ModifyDay ");
            strSql.Append(" ,Mng_VerUpdate.Remark ");
            strSql.Append(" ,Mng_Ver.VerNo ");
            strSql.Append(" ,Mng_Ver.VerType ");
            return strSql.ToString();
        }

        //表名
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The two tables are listed with a comma; their join condition is in GetWhereSQL, so
            // the two fragments are always used together.
            strSql.Append(" From Mng_VerUpdate ,Mng_Ver ");
            return strSql.ToString();
        }

        //查询条件
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();

            // Update rows whose Ver has no matching Mng_Ver row are left out of every read, and
            // the status filter applies only to Mng_VerUpdate.
            strSql.Append(" Where Mng_VerUpdate.Ver = Mng_Ver.SysID ");
            strSql.Append(" And Mng_VerUpdate.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        //排序
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The order is newest UpdateTime first; unpaged lists use it when the caller gives no
            // sort.
            strSql.Append(" Order By Mng_VerUpdate.UpdateTime Desc ");
            return strSql.ToString();
        }

    }
}
