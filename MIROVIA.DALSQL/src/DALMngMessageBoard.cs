/*
 * Reads and writes rows of the Mng_MessageBoard table and maps them to MngMessageBoardInfo
 * objects, building SQL text by hand and running it through DBHelpSQL. Every read goes through the
 * private GetModelList or GetModelCount overloads. These join GetSelectSQL, GetFromSQL and
 * GetWhereSQL, which keeps only rows whose RowStatus is Normal, then add a caller's fragment that
 * must begin with And. GetModel, GetModelAll and GetModelByShop keep their results in
 * MemoryCache.Default when DBHelpSQL.IsDBCache is set, using a policy tied to the table name.
 * Delete only marks a row with the Delete status, while Remove erases it.
 */
using System;
using System.Runtime.Caching;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using MIROVIA.Fun;
using MIROVIA.IDAL;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:DALMngMessageBoard
    /// </summary>
    [DBInfo("Mng_MessageBoard")]
    public class DALMngMessageBoard :IDALMngMessageBoard
    {
        #region 参数
        /// <summary>
        /// Prefix of the per-record cache key used by GetModel; the upper-cased SysID text is
        /// appended to it.
        /// </summary>
        private string _strCacheKey = "CacheKey_MngMessageBoardInfo_";
        /// <summary>
        /// Single cache key under which GetModelAll stores the list of all Normal rows.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_MngMessageBoardInfo_All";
        /// <summary>
        /// Prefix of the cache key used by GetModelByShop; the upper-cased Shop id is appended, so
        /// these entries never share a key with GetModel entries.
        /// </summary>
        private string _strCacheKey_Shop = "CacheKey_MngMessageBoardInfo_Shop_";
        #endregion 参数

        #region 构造函数
        public DALMngMessageBoard()
        { }
        #endregion 构造函数

        #region 获取对象
        /// <summary>
        /// Counts rows with this SysID whose RowStatus is Normal, so a row marked by Delete counts
        /// as absent even though it is still in the table.
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_MessageBoard");
            strSql.Append(" Where RowStatus = " + ((int)HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        #endregion 获取对象

        #region 新增及修改
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MngMessageBoardInfo model)
        {
            // Builds the insert with RowStatus fixed to Normal and RowUDTime, CreateDay and
            // ModifyDay all set by the database clock through GetDate(), so those model fields are
            // ignored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Mng_MessageBoard( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Shop ");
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
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@Contents ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The array order is the order in which the nPara counter below fills values, so a new
            // parameter must go into the same position in both places.
            SqlParameter[] parameters = {
					        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
			              new SqlParameter("@Contents", SqlDbType.Image),
                    new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),

                    new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					        new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
			              new SqlParameter("@Remark", SqlDbType.NVarChar,200)
            };
            int nPara = 0;
            // A Guid whose string form is empty, as a null Guid? gives, is sent as DBNull rather
            // than as a value.
            parameters[nPara++].Value = model.SysID.ToString() != "" ? (object)model.SysID : DBNull.Value;
            parameters[nPara++].Value = model.Shop.ToString() != "" ? (object)model.Shop : DBNull.Value;
            parameters[nPara++].Value = model.Contents != null ? (object)model.Contents : DBNull.Value;
            parameters[nPara++].Value = model.Part.ToString() != "" ? (object)model.Part : DBNull.Value;

            // Null and empty strings are both stored as NULL.
            parameters[nPara++].Value = !string.IsNullOrEmpty(model.CreateBy) ? (object)model.CreateBy : DBNull.Value;
            parameters[nPara++].Value = !string.IsNullOrEmpty(model.ModifyBy) ? (object)model.ModifyBy : DBNull.Value;
            parameters[nPara++].Value = !string.IsNullOrEmpty(model.Remark) ? (object)model.Remark : DBNull.Value;

            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MngMessageBoardInfo model)
        {
            // The Where clause has no RowStatus filter, so rows already marked deleted are updated
            // too. CreateBy, Part and RowStatus are left untouched, and the method returns true
            // when at least one row changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_MessageBoard Set ");
            strSql.Append(" Shop = @Shop ");
            strSql.Append(" ,Contents = @Contents ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");

            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
                     new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
			              new SqlParameter("@Contents", SqlDbType.Image),
            
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					        new SqlParameter("@Remark", SqlDbType.NVarChar,200)
            };
            int nPara = 0;
            // Filled in the same order as the array above: SysID, Shop, Contents, ModifyBy,
            // Remark.
            parameters[nPara++].Value = model.SysID.ToString() != "" ? (object)model.SysID : DBNull.Value;
            parameters[nPara++].Value = model.Shop.ToString() != "" ? (object)model.Shop : DBNull.Value;
            parameters[nPara++].Value = model.Contents != null ? (object)model.Contents : DBNull.Value;

            parameters[nPara++].Value = !string.IsNullOrEmpty(model.ModifyBy) ? (object)model.ModifyBy : DBNull.Value;
            parameters[nPara++].Value = !string.IsNullOrEmpty(model.Remark) ? (object)model.Remark : DBNull.Value;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 逻辑删除一条数据
        /// </summary>
        public bool Delete(MngMessageBoardInfo model)
        {
            // Soft delete: the row stays in the table but gets the Delete status, which hides it
            // from Exists and from every read that uses GetWhereSQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_MessageBoard Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");

            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");

            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
                     new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
            };
            parameters[0].Value = model.SysID;
            // Only null becomes DBNull here, so an empty ModifyBy is stored as an empty string,
            // unlike in Add and Update.
            parameters[1].Value = (object)model.ModifyBy ?? DBNull.Value;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 物理删除数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physical delete by SysID, whatever the row's RowStatus; returns true when a row was
            // removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Mng_MessageBoard  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
                     new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        #endregion 新增及修改

        #region 取得记录
        public MngMessageBoardInfo GetModel(Guid? sysID)
        {
            // Nullable<Guid>.ToString() gives an empty string for null, so a null id uses the bare
            // prefix as its key.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
                return (MngMessageBoardInfo)cache[strKey];

            StringBuilder strSql = new StringBuilder();
            // The fragment starts with And because GetWhereSQL has already opened the Where clause
            // with the RowStatus filter.
            strSql.Append(" And Mng_MessageBoard.SysID = @SysID ");
            SqlParameter[] parameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            List<MngMessageBoardInfo> listVal = GetModelList(strSql.ToString(), "", parameters);
            // Only a found record is cached, so an id with no Normal row reaches the database on
            // every call.
            if (listVal.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                    cache.Set(strKey, listVal[0], GetMngMessageBoardInfoPolicy());

                return listVal[0];
            }

            return null;
        }

        public List<MngMessageBoardInfo> GetModelAll()
        {
            string strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
                return (List<MngMessageBoardInfo>)cache[strKey];

            // With no filter this returns every Normal row; an empty list is cached as well.
            List<MngMessageBoardInfo> listVal = GetModelList("", "", null);

            if (DBHelpSQL.IsDBCache)
                cache.Set(strKey, listVal, GetMngMessageBoardInfoPolicy());
            // The cached list object itself is returned, so a caller changing it changes what
            // later callers get from the cache.
            return listVal;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<MngMessageBoardInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();

            // Analyse fills the where text, sort text and parameter list, and these pass unchanged
            // to the private overload.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listPara);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listPara.ToArray());
        }
        /// <summary>
        /// 获得数据数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();

            // This Analyse overload fills only the where text and parameters, since a count needs
            // no sort.
            DALQuerySort.Analyse(listQuery, strWhere, listPara);

            return GetModelCount(strWhere.ToString(), listPara.ToArray());
        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        public List<MngMessageBoardInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();

            // Same filter and sort building as the unpaged list; paging is done in the private
            // overload.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listPara);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listPara.ToArray());
        }
        #endregion 取得记录
        #region 基本方法(记录集、数量、分页等)
        /// <summary>
        /// Assembles Select, From, the RowStatus Where, the optional And fragment, then either
        /// Order By strSort or GetOrderSQL. The parameters must match the names used in strWhere.
        /// </summary>
        private List<MngMessageBoardInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // Trim keeps a whitespace-only fragment from adding text; a non-empty fragment is
            // appended as is and must start with And.
            if (strWhere.Trim() != "")
                strSql.Append(" " + strWhere);
            if (strSort.Trim() != "")
                strSql.Append(" Order By " + strSort);
            else
                strSql.Append(GetOrderSQL());

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngMessageBoardInfo> listModels = new List<MngMessageBoardInfo>();
            // Only the first result table is read, and each row is converted by TransData.
            foreach (DataRow drRow in ds.Tables[0].Rows)
                listModels.Add(TransData(drRow));

            return listModels;
        }
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
                strSql.Append(" " + strWhere);

            // Count(1) comes back from SQL Server as int, which the direct cast requires.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        /// <param name="strWhere">Where字符串(语句中包括And)</param>
        /// <param name="strSort">排序字符串</param>
        /// <param name="sqlParameters">参数集合</param>
        /// <returns>返回数据列表</returns>
        private List<MngMessageBoardInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            // The outer From lists Mng_MessageBoard, and the derived table TabA follows after a
            // comma, so the two are joined by the SysID condition further down.
            strSql.Append(GetFromSQL());
            // The inner query takes rows 1 to nPageIndex*nPageSize and numbers them by strSort.
            // For example, page 3 with size 20 gives Top 60, and the filter below keeps RowIndex
            // 41 to 60. nPageIndex therefore counts from 1. Row_Number() Over needs an Order By,
            // so an empty strSort falls back to SysID.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // strSort is used only inside Over, and the outer query orders by TabA.RowIndex, so
            // its column names must resolve against Mng_MessageBoard.
            strSql.Append(" Mng_MessageBoard.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "Mng_MessageBoard.SysID") + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
                strSql.Append(" " + strWhere);
            // Top takes the first rows by this order, so rows past the current page's last
            // RowIndex never leave the inner query.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer Where applies the RowStatus filter again to the outer table before the
            // join condition and the lower RowIndex bound are added.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Mng_MessageBoard.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            // The same parameters serve the whole statement, and strWhere's placeholders appear
            // only inside the inner query.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngMessageBoardInfo> listModels = new List<MngMessageBoardInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
                listModels.Add(TransData(drRow));

            return listModels;
        }

        /// <summary>
        /// 将数据行转换为对象
        /// </summary>
        public MngMessageBoardInfo TransData(DataRow drRow)
        {
            // DBNull.ToString() gives an empty string, so each check leaves the model's default
            // value when a column is NULL.
            MngMessageBoardInfo model = new MngMessageBoardInfo();
            if (drRow["SysID"].ToString() != "")
                model.SysID = Guid.Parse(drRow["SysID"].ToString());

            if (drRow["RowStatus"].ToString() != "")
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());

            if (drRow["RowUDTime"].ToString() != "")
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());

            if (drRow["Shop"].ToString() != "")
                model.Shop = Guid.Parse(drRow["Shop"].ToString());

            // Contents is cast straight to byte[], so the column must hold binary data.
            if (drRow["Contents"].ToString() != "")
                model.Contents = (byte[])(drRow["Contents"]);

            // Project is read here and listed in GetSelectSQL; every column read in this method
            // must be selected there, or the column lookup throws.
            if (drRow["Project"].ToString() != "")
                model.Project = Guid.Parse(drRow["Project"].ToString());

            if (drRow["Part"].ToString() != "")
                model.Part = Guid.Parse(drRow["Part"].ToString());


            // CreateBy, ModifyBy and Remark are copied without a check, so NULL arrives as an
            // empty string.
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
                model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());

            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
                model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            model.Remark = drRow["Remark"].ToString();

            TransData(model, drRow);

            return model;
        }

        /// <summary>
        /// The argument is compared with the Shop column, not SysID. The first row of the result is
        /// returned and cached, and because the default order is empty, the query does not fix
        /// which row that is when several share a Shop.
        /// </summary>
        public MngMessageBoardInfo GetModelByShop(Guid? sysID)
        {
            string strKey = _strCacheKey_Shop + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
                return (MngMessageBoardInfo)cache[strKey];

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Mng_MessageBoard.Shop = @SysID ");
            SqlParameter[] parameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            List<MngMessageBoardInfo> listVal = GetModelList(strSql.ToString(), "", parameters);
            // No entry is cached for a shop without rows, so such calls query every time.
            if (listVal.Count == 0)
                return null;

            if (DBHelpSQL.IsDBCache)
                cache.Set(strKey, listVal[0], GetMngMessageBoardInfoPolicy());

            return listVal[0];
        }

        private CacheItemPolicy GetMngMessageBoardInfoPolicy()
        {
            // All three caches get a policy from DBHelpSQL keyed to the table name
            // Mng_MessageBoard.
            return DBHelpSQL.GetCacheItemPolicy(new List<string> { "Mng_MessageBoard" });
        }

        private void TransData(MngMessageBoardInfo model, DataRow drRow)
        {

        }

        /// <summary>
        /// 取查询字段
        /// </summary>
        /// <returns>查询字段</returns>
        public List<HTQueryField> GetQueryField()
        {
            return new List<HTQueryField>();
        }
        /// <summary>
        /// 取排序字段
        /// </summary>
        /// <returns>排序字段</returns>
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>();
        }

        /// <summary>
        /// 取查询语句的Select部分
        /// </summary>
        private string GetSelectSQL()
        {
            // Every column is qualified with the table name because the paged query also brings in
            // TabA, which has its own SysID column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Mng_MessageBoard.SysID ");
            strSql.Append(" ,Mng_MessageBoard.RowStatus ");
            strSql.Append(" ,Mng_MessageBoard.RowUDTime ");

            strSql.Append(" ,Mng_MessageBoard.Shop ");

            strSql.Append(" ,Mng_MessageBoard.Contents ");

            strSql.Append(" ,Mng_MessageBoard.Project ");
            strSql.Append(" ,Mng_MessageBoard.Part ");

            strSql.Append(" ,Mng_MessageBoard.CreateBy ");
            strSql.Append(" ,Mng_MessageBoard.CreateDay ");
            strSql.Append(" ,Mng_MessageBoard.ModifyBy ");
            strSql.Append(" ,Mng_MessageBoard.ModifyDay ");
            strSql.Append(" ,Mng_MessageBoard.Remark ");

            return strSql.ToString();
        }
        /// <summary>
        /// 取查询语句的From部分
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From Mng_MessageBoard ");

            return strSql.ToString();
        }
        /// <summary>
        /// 取查询语句的Where部分
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Always opens the Where clause, which is why every caller-supplied fragment is joined
            // with And rather than Where.
            strSql.Append(" Where Mng_MessageBoard.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());

            return strSql.ToString();
        }
        /// <summary>
        /// 取查询语句的Order By部分
        /// </summary>
        private string GetOrderSQL()
        {
            // Returns an empty string, so a list requested without sort text carries no Order By
            // and its row order is left to the database.
            StringBuilder strSql = new StringBuilder();

            return strSql.ToString();
        }
        #endregion 基本方法
    }
}
