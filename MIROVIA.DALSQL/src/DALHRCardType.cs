/*
 * Reads and writes card type rows in the HR_CardType table on SQL Server. Each statement is built
 * as text with typed parameters and passed to DBHelpSQL. Rows are soft-deleted by setting
 * RowStatus, and every read path adds the same Normal-status filter from GetWhereSQL, so flagged
 * rows drop out of Exists, the lists and the counts. The public list and count methods turn query
 * and sort descriptions into a Where fragment, an Order By fragment and parameters through
 * DALQuerySort.Analyse, then hand them to private overloads that join the Select, From, Where and
 * Order By pieces. GetModel and GetModelAll keep results in MemoryCache.Default when
 * DBHelpSQL.IsDBCache is set, and TransData maps every row read into an HRCardTypeInfo.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.DALSQL
{
    [DBInfo("HR_CardType")]
    public class DALHRCardType : IDALHRCardType
    {
        #region 变量
        /// <summary>
        /// Prefix for per-record cache keys; GetModel appends the upper-cased SysID text to it.
        /// </summary>
        private String _strCacheKey = "CacheKey_HRCardTypeInfo_";
        /// <summary>
        /// Single key under which GetModelAll stores the full list of Normal rows, kept apart from
        /// the per-record keys built from the prefix above.
        /// </summary>
        private String _strCacheKey_All = "CacheKey_HRCardTypeInfo_All";
        #endregion

        #region 构造函数
        public DALHRCardType()
        {
        }
        #endregion

        #region 公用方法
        /// <summary>
        /// 是否存在该纪录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Only rows with Normal status are counted, so a soft-deleted record gives false here
            // while its row is still in the table until Remove runs.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From HR_CardType");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        #endregion
        #region Add、Update、Remove
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(HRCardTypeInfo model)
        {
            // Inserts one row under the caller's SysID; no key is generated here, so the caller
            // supplies the id, and Project is not among the inserted columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into HR_CardType( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,CardTypeName ");
            strSql.Append(" ,InDeposit ");
            strSql.Append(" ,OutDeposit ");
            strSql.Append(" ,ShowIndex ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@CardTypeName ");
            strSql.Append(" ,@InDeposit ");
            strSql.Append(" ,@OutDeposit ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // RowStatus is written as the numeric Normal value that Exists and GetWhereSQL later
            // filter on, and the three GetDate() calls stamp RowUDTime, CreateDay and ModifyDay
            // with the server time.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CardTypeName", SqlDbType.NVarChar,50),
					new SqlParameter("@InDeposit", SqlDbType.Money,8),
					new SqlParameter("@OutDeposit", SqlDbType.Money,8),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            #region 设置参数
            // Each value is sent as database null when its string form is empty, for example a
            // Nullable without a value or an empty CardTypeName, which is therefore stored as NULL
            // rather than as an empty string.
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = System.DBNull.Value;
            }
            if (model.CardTypeName.ToString() != "")
            {
                parameters[1].Value = model.CardTypeName;
            }
            else
            {
                parameters[1].Value = System.DBNull.Value;
            }
            if (model.InDeposit.ToString() != "")
            {
                parameters[2].Value = model.InDeposit;
            }
            else
            {
                parameters[2].Value = System.DBNull.Value;
            }
            if (model.OutDeposit.ToString() != "")
            {
                parameters[3].Value = model.OutDeposit;
            }
            else
            {
                parameters[3].Value = System.DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                parameters[4].Value = model.ShowIndex;
            }
            else
            {
                parameters[4].Value = System.DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[5].Value = model.CreateBy;
            }
            else
            {
                parameters[5].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[6].Value = model.ModifyBy;
            }
            else
            {
                parameters[6].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[7].Value = model.Remark;
            }
            else
            {
                parameters[7].Value = System.DBNull.Value;
            }
            #endregion

            // The count returned by ExecSQL is not read, so Add reports nothing about whether a
            // row was inserted.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(HRCardTypeInfo model)
        {
            // Overwrites the name, both deposits, ModifyBy and Remark for the matching SysID;
            // ShowIndex is left alone and changes only through Sort, and CreateBy and CreateDay
            // keep their insert values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update HR_CardType Set ");
            strSql.Append(" CardTypeName = @CardTypeName ");
            strSql.Append(" ,InDeposit = @InDeposit ");
            strSql.Append(" ,OutDeposit = @OutDeposit ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The match is on SysID alone with no RowStatus condition, so the statement also
            // reaches a row already marked Deleted.
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CardTypeName", SqlDbType.NVarChar,50),
					new SqlParameter("@InDeposit", SqlDbType.Money,8),
					new SqlParameter("@OutDeposit", SqlDbType.Money,8),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            #region 设置参数
            // Same empty-string rule as Add: for example an empty Remark or ModifyBy is written as
            // NULL.
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = System.DBNull.Value;
            }
            if (model.CardTypeName.ToString() != "")
            {
                parameters[1].Value = model.CardTypeName;
            }
            else
            {
                parameters[1].Value = System.DBNull.Value;
            }
            if (model.InDeposit.ToString() != "")
            {
                parameters[2].Value = model.InDeposit;
            }
            else
            {
                parameters[2].Value = System.DBNull.Value;
            }
            if (model.OutDeposit.ToString() != "")
            {
                parameters[3].Value = model.OutDeposit;
            }
            else
            {
                parameters[3].Value = System.DBNull.Value;
            }
           
            if (model.ModifyBy.ToString() != "")
            {
                parameters[4].Value = model.ModifyBy;
            }
            else
            {
                parameters[4].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[5].Value = model.Remark;
            }
            else
            {
                parameters[5].Value = System.DBNull.Value;
            }
            #endregion

            // True when at least one row matched the SysID; an unknown id gives false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(HRCardTypeInfo model)
        {
            // Soft delete: the row stays with RowStatus set to Deleted and ModifyBy recording the
            // change, and from then on every read built on GetWhereSQL, as well as Exists, skips
            // it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update HR_CardType Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                                             new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            // Unlike Add and Update, the values are assigned directly, without the empty-string
            // check.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physically deletes the row whatever its RowStatus, unlike Delete, which only flags
            // it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete HR_CardType  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            // None of the write methods touch MemoryCache; whether cached copies from GetModel or
            // GetModelAll are dropped after a write rests on the policy from
            // GetHRCardTypeInfoPolicy.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion
        #region Get相关
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HRCardTypeInfo GetModel(Guid? sysID)
        {
            #region 处理缓存
            // For a null sysID the key is the prefix alone, since a Nullable without a value turns
            // into an empty string.
            String strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache oCache = MemoryCache.Default;
            // The cache is consulted only when IsDBCache is on; with it off, every call goes to
            // the database.
            if (DBHelpSQL.IsDBCache && oCache[strCacheKey] != null)
            {
                return (HRCardTypeInfo)oCache[strCacheKey];
            }
            #endregion

            StringBuilder strSql = new StringBuilder();
            // The fragment starts with And because the private GetModelList appends it after the
            // Where RowStatus clause from GetWhereSQL.
            strSql.Append(" And HR_CardType.SysID = @SysID ");

            SqlParameter[] parameters = {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            List<HRCardTypeInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
            // Only a found record is cached; a missing id returns null and is queried again on the
            // next call.
            if (listModel.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    oCache.Set(strCacheKey, listModel[0], GetHRCardTypeInfoPolicy());
                }
                return listModel[0];
            }

            return null;
        }

        /// <summary>
        /// 获取所有数据
        /// </summary>
        public List<HRCardTypeInfo> GetModelAll()
        {
            #region 处理缓存
            // Loads every Normal row in ShowIndex order, because the empty sort makes GetModelList
            // fall back to GetOrderSQL.
            String strCacheKey = _strCacheKey_All;
            ObjectCache oCache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && oCache[strCacheKey] != null)
            {
                return (List<HRCardTypeInfo>)oCache[strCacheKey];
            }
            #endregion

            List<HRCardTypeInfo> listModel = GetModelList("", "", null);
            if (DBHelpSQL.IsDBCache)
            {
                // The list instance itself is stored, so while it stays cached each caller
                // receives that same list object.
                oCache.Set(strCacheKey, listModel, GetHRCardTypeInfoPolicy());
            }
            return listModel;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<HRCardTypeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Analyse fills these empty builders and the parameter list from listQuery and
            // listSort; its Where text is appended after the RowStatus filter, and a non-empty
            // sort replaces the default ShowIndex order.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, parameters);

            return GetModelList(strWhere.ToString(), strSort.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 获得数据条数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();

            // This Analyse overload takes no sort input, since a count needs no order.
            DALQuerySort.Analyse(listQuery, strWhere, parameters);

            return GetModelCount(strWhere.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 获取分页数据
        /// </summary>
        public List<HRCardTypeInfo> GetModelList(int nPageIndex, int nPageSize,
            List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();

            // Same translation as the unpaged list; the page window itself is applied in the
            // private overload below.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, parameters);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), parameters.ToArray());
        }
        #endregion
        #region 私共方法
        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<HRCardTypeInfo> GetModelList(String strWhere = "", String strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Joins Select, From and the Normal-status Where, then appends the caller's fragment
            // as given, so strWhere has to begin with a connector such as And.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // A caller sort is used as given after Order By; with none, the ShowIndex order from
            // GetOrderSQL applies.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<HRCardTypeInfo> listModel = new List<HRCardTypeInfo>();
            // Only the first table of the DataSet is read; each row becomes a model through
            // TransData, and an empty result gives an empty list, not null.
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }
            return listModel;
        }

        /// <summary>
        /// 获得数据条数
        /// </summary>
        private int GetModelCount(String strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where pieces as the unpaged list query, so for one filter the
            // count matches the number of rows that query returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // The scalar from GetObject is turned into an int with Convert.ToInt32.
            return Convert.ToInt32(DBHelpSQL.GetObject(strSql.ToString(), sqlParameters));
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<HRCardTypeInfo> GetModelList(int nPageIndex, int nPageSize,
            String strWhere, String strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages are 1-based and built in two layers: an inner Top query numbers the first
            // nPageIndex*nPageSize filtered rows with Row_Number, and the outer query joins those
            // numbers back to HR_CardType by SysID and keeps only those past the earlier pages.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Example: nPageIndex 3 and nPageSize 10 give Top 30 here and RowIndex > 20 below, so
            // rows 21 to 30 come back; page 1 gives Top 10 and RowIndex > 0.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By, so an empty sort falls back to the default ShowIndex
            // order. The same ordering decides both which rows fall in the Top set and their page numbers.
            strSql.Append(" HR_CardType.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's filter and its parameters apply only inside the derived table; the
            // outer query narrows to those rows through the SysID join.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // SQL Server accepts Order By inside the derived table here because the subquery has a
            // Top clause.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer Where repeats the Normal-status filter, and TabA is joined with a comma,
            // so the SysID equality on the next line serves as the join condition.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And HR_CardType.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // The final order follows the row numbers, so the page keeps the order the numbering
            // used.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<HRCardTypeInfo> listModel = new List<HRCardTypeInfo>();
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }
            return listModel;
        }

        /// <summary>
        /// 数据转换
        /// </summary>
        public HRCardTypeInfo TransData(DataRow drRow)
        {
            // Builds a model from one result row; each non-text column is checked through its
            // string form, which is empty for DBNull, before being parsed, so a NULL leaves that
            // property at its default.
            HRCardTypeInfo model = new HRCardTypeInfo();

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
            // Text columns are copied without a check, so a NULL becomes an empty string.
            model.CardTypeName = drRow["CardTypeName"].ToString();
            if (drRow["InDeposit"].ToString() != "")
            {
                model.InDeposit = decimal.Parse(drRow["InDeposit"].ToString());
            }
            if (drRow["OutDeposit"].ToString() != "")
            {
                model.OutDeposit = decimal.Parse(drRow["OutDeposit"].ToString());
            }
            // Project is read because GetSelectSQL selects it, though Add and Update never write
            // it; the row passed in has to carry every column named in this method.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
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

            this.TransData(model, drRow);

            return model;
        }

        /// <summary>
        /// 更新排序
        /// </summary>
        public bool Sort(HRCardTypeInfo model)
        {
            // Changes only ShowIndex and the audit columns for one SysID; ShowIndex is the default
            // order from GetOrderSQL, so this moves a record's place in unsorted lists and pages.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update HR_CardType Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16), 
                                         new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50), 
                                         new SqlParameter("@ShowIndex", SqlDbType.Int,4)};

            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;

            // True when a row with that SysID was updated.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion

        #region 其它方法
        /// <summary>
        /// 获取过期策略
        /// </summary>
        private CacheItemPolicy GetHRCardTypeInfoPolicy()
        {
            // DBHelpSQL builds the policy from the table name HR_CardType, and both the per-record
            // and the full-list cache entries use it.
            return DBHelpSQL.GetCacheItemPolicy(new List<String>() { "HR_CardType" });
        }

        /// <summary>
        /// 其他数据转换
        /// </summary>
        private void TransData(HRCardTypeInfo model, DataRow drRow)
        {
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // A new empty list on each call; no query fields are declared for this table.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // A new empty list on each call; no sort fields are declared for this table.
            return new List<HTSortField>();
        }
        #endregion

        #region SQL语句部分
        /// <summary>
        /// 获取Select部分SQL
        /// </summary>
        private String GetSelectSQL()
        {
            // The column list matches the names TransData reads and ends without a trailing comma,
            // so From can follow directly, or, in the paged query, a comma and the derived table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" HR_CardType.SysID ");
            strSql.Append(" ,HR_CardType.RowStatus ");
            strSql.Append(" ,HR_CardType.RowUDTime ");
            strSql.Append(" ,HR_CardType.CardTypeName ");
            strSql.Append(" ,HR_CardType.InDeposit ");
            strSql.Append(" ,HR_CardType.OutDeposit ");
            strSql.Append(" ,HR_CardType.Project ");
            strSql.Append(" ,HR_CardType.ShowIndex ");
            strSql.Append(" ,HR_CardType.CreateBy ");
            strSql.Append(" ,HR_CardType.CreateDay ");
            strSql.Append(" ,HR_CardType.ModifyBy ");
            strSql.Append(" ,HR_CardType.ModifyDay ");
            strSql.Append(" ,HR_CardType.Remark ");

            return strSql.ToString();
        }

        /// <summary>
        /// 获取From部分SQL
        /// </summary>
        private String GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Each piece carries leading and trailing spaces so the pieces can be joined without
            // extra separators.
            strSql.Append(" From HR_CardType ");

            return strSql.ToString();
        }

        /// <summary>
        /// 获取Where部分SQL
        /// </summary>
        private String GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Every read query starts its filter with this clause, with the status number written
            // in as a literal, so any appended fragment has to begin with And or Or.
            strSql.Append(" Where HR_CardType.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());

            return strSql.ToString();
        }

        /// <summary>
        /// 获取Order By部分SQL
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();

            // Default order used when no sort is given, including inside Row_Number for paging.
            strSql.Append(" Order By HR_CardType.ShowIndex ");

            return strSql.ToString();
        }
        #endregion
    }
}
