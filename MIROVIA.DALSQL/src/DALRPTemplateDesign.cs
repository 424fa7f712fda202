/*
 * Reads and writes RP_TemplateDesign rows, which link a template to a design and carry a display
 * order. Writes are plain statements: insert, update, soft delete (RowStatus set to TRASH), hard
 * delete and a ShowIndex-only update. Reads run one joined query built from GetSelectSQL,
 * GetFromSQL, GetWhereSQL and GetOrderSQL across RP_TemplateDesign, RP_Template, RP_Record,
 * RP_Design and RP_Section. The private GetModelList overloads run that query through DBHelpSQL
 * and map each row with TransData. GetModel, GetModelAll and GetModelListByTemplate check
 * MemoryCache.Default first when DBHelpSQL.IsDBCache is on, and store their results with the
 * policy from GetRPTemplateDesignInfoPolicy; write methods never touch the cache themselves.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问：RPTemplateDesign
    /// (AutoGen2015/11/19 13:43:14)
    /// </summary>
    [DBInfoAttribute("RP_TemplateDesign")]
    public class DALRPTemplateDesign : IDALRPTemplateDesign
    {
        //缓存的键值
        private string _strCacheKey = "CacheKey_RPTemplateDesignInfo_";
        /// <summary>
        /// Key for the whole list cached by GetModelAll; GetModel instead appends the upper-cased
        /// SysID to _strCacheKey, so each row gets its own entry.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_RPTemplateDesignInfo_All";
        /// <summary>
        /// Prefix for the per-template lists cached by GetModelListByTemplate; the upper-cased
        /// template id is appended, so each template has its own entry.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_RPTemplateDesignInfo_Type_";

        public DALRPTemplateDesign()
        { }
        #region  获取基础信息========================================

        #region  常用方法=============================================

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            // Queries the base table alone with no joins, so it only checks that a NORMAL row with
            // this SysID exists. A soft-deleted row counts as absent.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From RP_TemplateDesign");
            // The status is written into the SQL text as an integer literal rather than sent as a
            // parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.NORMAL).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters =
            {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)            };
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(RPTemplateDesignInfo model)
        {
            // RowStatus is always inserted as NORMAL, and the three time columns come from the
            // server clock. Project is not among the inserted columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into RP_TemplateDesign( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Template ");
            strSql.Append(" ,Design ");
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
            strSql.Append(" ,@Template ");
            strSql.Append(" ,@Design ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // Follows the column list in order: the status literal fills RowStatus, then the three
            // GetDate() calls fill RowUDTime, CreateDay and ModifyDay.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.NORMAL).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            SqlParameter[] parameters =
            {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier
                        ,16),
                    new SqlParameter("@Template", SqlDbType.UniqueIdentifier
                        ,16),
                    new SqlParameter("@Design", SqlDbType.UniqueIdentifier
                        ,16),
                    new SqlParameter("@ShowIndex", SqlDbType.Int
                        ,4),
                    new SqlParameter("@CreateBy", SqlDbType.NVarChar
                        ,50),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar
                        ,50),
                    new SqlParameter("@Remark", SqlDbType.NVarChar
                        ,200)            };

            // nIndex walks the parameter array in declared order, so the if blocks below must keep
            // the same order as the array or values land in the wrong parameters.
            int nIndex = 0;
            // An empty ToString result, which a null Nullable<T> gives, sends DBNull instead of
            // the value; otherwise the value is passed as is.
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Template.ToString() != "")
            {
                parameters[nIndex++].Value = model.Template;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Design.ToString() != "")
            {
                parameters[nIndex++].Value = model.Design;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                parameters[nIndex++].Value = model.ShowIndex;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.CreateBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            // The affected-row count is ignored; a duplicate SysID or a failed insert surfaces
            // only as an exception from DBHelpSQL.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(RPTemplateDesignInfo model)
        {
            // Changes only Template, Design, ModifyBy, Remark and the time stamps. ShowIndex is
            // changed by Sort and RowStatus by Delete. The Where has no RowStatus filter, so
            // soft-deleted rows can also be updated.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update RP_TemplateDesign Set ");
            strSql.Append(" Template = @Template ");
            strSql.Append(" ,Design = @Design ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters =
            {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier
                        ,16),
                    new SqlParameter("@Template", SqlDbType.UniqueIdentifier
                        ,16),
                    new SqlParameter("@Design", SqlDbType.UniqueIdentifier
                        ,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar
                        ,50),
                    new SqlParameter("@Remark", SqlDbType.NVarChar
                        ,200)            };

            // Fills SysID, Template, Design, ModifyBy, Remark in the array's order. The SQL binds
            // by parameter name, but these assignments go by index.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Template.ToString() != "")
            {
                parameters[nIndex++].Value = model.Template;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Design.ToString() != "")
            {
                parameters[nIndex++].Value = model.Design;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            int n = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            // True when at least one row matched the SysID; false when none did.
            return n > 0;
        }

        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(RPTemplateDesignInfo model)
        {
            // Soft delete: the row stays in the table with RowStatus TRASH. Exists and GetWhereSQL
            // then skip it, and Remove can still delete it physically.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update RP_TemplateDesign Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.TRASH).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters =
            {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier
                        ,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar
                        ,50)            };
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            int n = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return n > 0;
        }

        /// <summary>
        /// 彻底删除
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physical delete by SysID whatever the RowStatus, so it also removes rows that Delete
            // already marked as trash.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete RP_TemplateDesign  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters =
            {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)            };
            parameters[0].Value = sysID;

            int n = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return n > 0;
        }

        /// <summary>
        /// 获取模型
        /// </summary>
        public RPTemplateDesignInfo GetModel(Guid? sysID)
        {
            //构建缓存键值
            string strKey = _strCacheKey + sysID.ToString().ToUpper();

            //查询对象
            ObjectCache cache = MemoryCache.Default;

            //判断是否启用数据库缓存&&判断缓存对象是否存在
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                // The cached instance itself is returned, so a caller that changes it also changes
                // what later GetModel calls return until the entry goes.
                return (RPTemplateDesignInfo)cache[strKey];
            }

            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And RP_TemplateDesign.SysID = @SysID ");
            SqlParameter[] parameters =
            {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier
                        ,16)            };
            parameters[0].Value = sysID;

            // Reuses the joined list query with an extra And filter, so a row whose template,
            // design, record or section link is missing is not found even when it exists.
            List<RPTemplateDesignInfo> models = GetModelList(strWhere.ToString(), "", parameters);
            // SysID identifies a single row, so only the first result is used and cached.
            if (models.Count > 0)
            {
                //赋值给缓存
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(strKey, models[0], GetRPTemplateDesignInfoPolicy(), null);
                }
                return models[0];
            }
            // A miss returns null and nothing is cached, so an unknown SysID queries the database
            // on every call.
            return null;
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        public List<RPTemplateDesignInfo> GetModelAll()
        {
            //构建缓存键值
            string strKey = _strCacheKey_All;

            //查询对象
            ObjectCache cache = MemoryCache.Default;

            //判断是否启用数据库缓存&&判断缓存对象是否存在
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<RPTemplateDesignInfo>)cache[strKey];
            }

            // Runs the joined query with no extra filter and the default order; an empty result is
            // cached too.
            List<RPTemplateDesignInfo> models = GetModelList();

            //赋值给缓存
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKey, models, GetRPTemplateDesignInfoPolicy(), null);
            }
            return models;
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        public List<RPTemplateDesignInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Analyse receives the empty builders and the parameter list; whatever it appends is
            // passed on as the extra And filter, sort text and parameters.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, parameters);

            return GetModelList(strWhere.ToString(), strSort.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 获取数据条数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strSqlSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Uses the Analyse overload without sorting, since a count needs no order.
            DALQuerySort.Analyse(listQuery, strSqlWhere, parameters);

            return GetModelCount(strSqlWhere.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 获取数据列表（分页）
        /// </summary>
        public List<RPTemplateDesignInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strSqlSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strSqlWhere, strSqlSort, parameters);

            // nPageIndex is 1-based; see the private paging overload for how the page window is
            // worked out.
            return GetModelList(nPageIndex, nPageSize, strSqlWhere.ToString(), strSqlSort.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where as the list queries, so the count matches the rows the
            // list overloads would return for the same filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // strWhere is appended after the fixed Where, so it must start with And, for example "
            // And RP_TemplateDesign.Template = @SysID ".
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) comes back as a SQL int, so the unboxing cast holds.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<RPTemplateDesignInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds Select, From, join Where, optional extra filter, then either the caller's
            // sort or the default order.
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
                // strSort holds only the column list; the Order By keyword is added here.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<RPTemplateDesignInfo> models = new List<RPTemplateDesignInfo>();
            // Only the first result table is read; each row becomes a model through TransData.
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                models.Add(TransData(drRow));
            }
            return models;
        }

        /// <summary>
        /// 获得数据列表（分页）
        /// </summary>
        private List<RPTemplateDesignInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Paging works by numbering the filtered rows in an inner query TabA and joining back
            // to keep one page. Example with nPageIndex 3 and nPageSize 20: the inner query takes
            // Top 60 numbered rows and the outer filter keeps RowIndex > 40, giving rows 41 to 60.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The comma adds TabA as another table in the outer From, after the five tables from
            // GetFromSQL.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number() Over (Order By ...) needs an ordering, so an empty strSort falls back
            // to GetOrderSQL. The ordering also decides which rows fall on each page.
            strSql.Append(" RP_TemplateDesign.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The inner query repeats the full joins and NORMAL filter, so numbering covers only
            // the rows the outer query could return.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Makes Top keep the rows with the lowest RowIndex, those up to the end of the
            // requested page.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query needs its own join conditions, since its five tables are listed
            // again apart from TabA.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And RP_TemplateDesign.SysID = TabA.SysID ");
            // Lower bound of the page. Page 1 gives RowIndex > 0, and page 0 gives Top 0, so no
            // rows.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Returns the page in the same order used for numbering.
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<RPTemplateDesignInfo> models = new List<RPTemplateDesignInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                models.Add(TransData(drRow));
            }
            return models;
        }

        /// <summary>
        /// 数据转换
        /// </summary>
        public RPTemplateDesignInfo TransData(DataRow drRow)
        {
            // Each nullable column is parsed only when its text is non-empty; DBNull.ToString()
            // returns an empty string, so null columns leave the model's defaults in place.
            RPTemplateDesignInfo model = new RPTemplateDesignInfo();
            if (drRow["SysID"].ToString() != "")
            {
                // The column names read here must match the aliases in GetSelectSQL, or the
                // DataRow indexer throws.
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
            if (drRow["Template"].ToString() != "")
            {
                model.Template = Guid.Parse(drRow["Template"].ToString());
            }
            if (drRow["Design"].ToString() != "")
            {
                model.Design = Guid.Parse(drRow["Design"].ToString());
            }
            if (drRow["Project"].ToString() != "")
            {
                // Project is read from the table although Add and Update never write it.
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["ShowIndex"].ToString() != "")
            {
                model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            }
            // String columns are assigned directly, so a null column becomes an empty string
            // rather than null.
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

            // Then fills the fields that come from the joined tables.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public bool ExistsTemplate(Guid? sysID)
        {
            // Checks whether any NORMAL link row points to the given template. The parameter is
            // named @SysID but is compared with the Template column. No joins are used.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From RP_TemplateDesign");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.NORMAL).ToString());
            strSql.Append(" And Template = @SysID ");
            SqlParameter[] parameters =
            {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)            };
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        public List<RPTemplateDesignInfo> GetModelListByTemplate(Guid? sysID)
        {
            //构建缓存键值
            string strKey = _strCacheKey_Type + sysID.ToString().ToUpper();

            //查询对象
            ObjectCache cache = MemoryCache.Default;

            //判断是否启用数据库缓存&&判断缓存对象是否存在
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            {
                return (List<RPTemplateDesignInfo>)cache[strKey];
            }

            StringBuilder strWhere = new StringBuilder();
            // Filters on the Template column; the result is ordered by GetOrderSQL, ending in the
            // link's own ShowIndex.
            strWhere.Append(" And RP_TemplateDesign.Template = @SysID ");
            SqlParameter[] parameters =
            {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier
                        ,16)            };
            parameters[0].Value = sysID;

            // An empty list is cached too, so a template with no links is not queried again while
            // the entry lasts.
            List<RPTemplateDesignInfo> models = GetModelList(strWhere.ToString(), "", parameters);

            //赋值给缓存
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKey, models, GetRPTemplateDesignInfoPolicy(), null);
            }
            return models;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Sort(RPTemplateDesignInfo model)
        {
            // Changes only ShowIndex plus the modifier and time stamps, and, like Update, has no
            // RowStatus filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update RP_TemplateDesign Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters =
            {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier
                        ,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar
                        ,50),
                    new SqlParameter("@ShowIndex", SqlDbType.Int
                        ,4)            };
            // Values are set by index and must follow the array's order, SysID, ModifyBy,
            // ShowIndex, even though that differs from the order in the SQL text.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;

            int n = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return n > 0;
        }

        /// <summary>
        /// 缓存策略
        /// </summary>
        /// <returns></returns>
        private CacheItemPolicy GetRPTemplateDesignInfoPolicy()
        {
            // Lists three of the tables the cached reads use; RP_Record and RP_Section, which are
            // also joined, are not in the list.
            List<string> lstFilePaths = new List<string>() { "RP_Template", "RP_Design", "RP_TemplateDesign" };
            return DBHelpSQL.GetCacheItemPolicy(lstFilePaths);
        }
        /// <summary>
        /// 转换数据
        /// </summary>
        private void TransData(RPTemplateDesignInfo model, DataRow drRow)
        {
            // Reads the columns that GetSelectSQL takes from RP_Template, RP_Record, RP_Design and
            // RP_Section.
            if (drRow["Record"].ToString() != "")
            {
                model.Record = Guid.Parse(drRow["Record"].ToString());
            }
            model.RecordNo = drRow["RecordNo"].ToString();
            model.RecordName = drRow["RecordName"].ToString();
            model.TemplateName = drRow["TemplateName"].ToString();
            model.DesignName = drRow["DesignName"].ToString();
            if (drRow["Section"].ToString() != "")
            {
                model.Section = Guid.Parse(drRow["Section"].ToString());
            }
            model.SectionName = drRow["SectionName"].ToString();
            model.SectionAlias = drRow["SectionAlias"].ToString();
            if (drRow["SectionType"].ToString() != "")
            {
                // SectionType is parsed as an int only when present, as with the other nullable
                // columns.
                model.SectionType = int.Parse(drRow["SectionType"].ToString());
            }
        }

        /// <summary>
        /// Returns a new empty list on each call, so no query fields are offered for this table.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return new List<HTQueryField>();
        }
        /// <summary>
        /// Likewise returns a new empty list, so no sort fields are offered.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>();
        }
        #endregion
        #region 基础语句相关=========================================



        /// <summary>
        /// 选择列的SQL语句
        /// </summary>
        private string GetSelectSQL()
        {
            // The column list has no trailing comma, so GetFromSQL can follow it directly. The
            // aliases must match the names TransData reads.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" RP_TemplateDesign.SysID ");
            strSql.Append(" ,RP_TemplateDesign.RowStatus ");
            strSql.Append(" ,RP_TemplateDesign.RowUDTime ");
            strSql.Append(" ,RP_TemplateDesign.Template ");
            strSql.Append(" ,RP_TemplateDesign.Design ");
            strSql.Append(" ,RP_TemplateDesign.Project ");
            strSql.Append(" ,RP_TemplateDesign.ShowIndex ");
            strSql.Append(" ,RP_TemplateDesign.CreateBy ");
            strSql.Append(" ,RP_TemplateDesign.CreateDay ");
            strSql.Append(" ,RP_TemplateDesign.ModifyBy ");
            strSql.Append(" ,RP_TemplateDesign.ModifyDay ");
            strSql.Append(" ,RP_TemplateDesign.Remark ");
            strSql.Append(" ,RP_Template.Record ");
            strSql.Append(" ,RP_Record.RecordNo ");
            strSql.Append(" ,RP_Record.RecordName ");
            strSql.Append(" ,RP_Template.TemplateName ");
            strSql.Append(" ,RP_Design.DesignName ");
            strSql.Append(" ,RP_Design.Section ");
            strSql.Append(" ,RP_Section.SectionName ");
            strSql.Append(" ,RP_Section.SectionAlias ");
            strSql.Append(" ,RP_Section.SectionType ");
            return strSql.ToString();
        }

        /// <summary>
        /// From的SQL语句
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Tables are joined with commas; the join conditions are only in GetWhereSQL, so this
            // From without that Where would give a cross product.
            strSql.Append(" From RP_TemplateDesign ,RP_Template ,RP_Record ,RP_Design ,RP_Section ");
            return strSql.ToString();
        }

        /// <summary>
        /// Where的SQL语句
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Starts with Where, so every extra filter added after it must begin with And.
            strSql.Append(" Where RP_TemplateDesign.Template = RP_Template.SysID ");
            strSql.Append(" And RP_TemplateDesign.Design = RP_Design.SysID ");
            strSql.Append(" And RP_Template.Record = RP_Record.SysID ");
            strSql.Append(" And RP_Design.Section = RP_Section.SysID ");
            // Keeps only NORMAL link rows; the status of the joined tables is not checked.
            strSql.Append(" And RP_TemplateDesign.RowStatus = " + Convert.ToInt32(HTRowStatus.NORMAL).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 排序的SQL语句
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Default order: record, then template, then the link's own ShowIndex. The paged query
            // uses it inside Row_Number() when no sort is given.
            strSql.Append(" Order By RP_Record.ShowIndex ,RP_Template.ShowIndex ,RP_TemplateDesign.ShowIndex ");
            return strSql.ToString();
        }
        #endregion 基础语句相关
        #endregion
    }
}
