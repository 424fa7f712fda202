/*
 * Reads and writes rows of the Mng_ShopOprt table through DBHelpSQL with parameterized SQL, and
 * treats RowStatus as a soft-delete flag: Delete marks a row, Remove erases it, and every read
 * keeps only rows whose RowStatus is the Normal value. All list, count and single-row reads go
 * through the private GetModelList and GetModelCount overloads. These build their SQL from
 * GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL, join Mng_Shop and Mng_Oprt for display
 * names, and map each row through TransData. Query and sort lists become a Where fragment, an
 * Order By list and parameters through DALQuerySort.Analyse before they reach those overloads.
 * When DBHelpSQL.IsDBCache is set, GetModel, GetModelAll and GetModelByType keep their results in
 * MemoryCache.Default under keys built from the three key prefixes. The write methods here never
 * touch that cache.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Collections.Generic;
using MIROVIA.Fun;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 用户操作权限
    /// </summary>
    [DBInfo("Mng_ShopOprt")]
    public class DALMngShopOprt : IDALMngShopOprt
    {
        #region Property Member

        //Cache键
        private string _strCacheKey = "CacheKey_MngShopOprtInfo_";

        //Cache键:All
        private string _strCacheKey_All = "CacheKey_MngShopOprtInfo_All";

        //Cache键:Type
        private string _strCacheKey_Type = "CacheKey_MngShopOprtInfo_Type_";

        #endregion

        #region Construction

        /// <summary>
        /// 缺省构造函数
        /// </summary>
        public DALMngShopOprt()
        {
        }

        #endregion

        #region IDALS Member

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_ShopOprt");
            // Only Normal rows count. Unlike the joined reads, this checks Mng_ShopOprt alone, so
            // a row whose Shop or Oprt has no match in Mng_Shop or Mng_Oprt counts here while
            // GetModel returns null for it.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = { 
				    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MngShopOprtInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Mng_ShopOprt( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Shop ");
            strSql.Append(" ,Oprt ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            // RowStatus and the timestamps are not taken from the model: the new row starts as
            // Normal, with RowUDTime, CreateDay and ModifyDay all set by the server's GetDate().
            // Project is not written at all.
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@Oprt ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");

            SqlParameter[] parameters = { 
				    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
				    ,new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16)
				    ,new SqlParameter("@Oprt", SqlDbType.UniqueIdentifier,16)
				    ,new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16)
				    ,new SqlParameter("@CreateBy", SqlDbType.NVarChar,50)
				    ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
				    ,new SqlParameter("@Remark", SqlDbType.NVarChar,200)
			};

            // Each value whose ToString() is empty, as a null nullable value gives, is sent as
            // DBNull and stored as NULL. An empty Remark or CreateBy string is likewise stored as
            // NULL rather than as an empty string.
            if (model.SysID.ToString() != "") { parameters[0].Value = model.SysID; }
            else { parameters[0].Value = DBNull.Value; }
            if (model.Shop.ToString() != "") { parameters[1].Value = model.Shop; }
            else { parameters[1].Value = DBNull.Value; }
            if (model.Oprt.ToString() != "") { parameters[2].Value = model.Oprt; }
            else { parameters[2].Value = DBNull.Value; }
            if (model.Part.ToString() != "") { parameters[3].Value = model.Part; }
            else { parameters[3].Value = DBNull.Value; }
            if (model.CreateBy.ToString() != "") { parameters[4].Value = model.CreateBy; }
            else { parameters[4].Value = DBNull.Value; }
            if (model.ModifyBy.ToString() != "") { parameters[5].Value = model.ModifyBy; }
            else { parameters[5].Value = DBNull.Value; }
            if (model.Remark.ToString() != "") { parameters[6].Value = model.Remark; }
            else { parameters[6].Value = DBNull.Value; }

            // The row count from ExecSQL is discarded, so unlike Update and Delete this method
            // reports nothing back to the caller.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MngShopOprtInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            // Only Shop, Oprt, ModifyBy, Remark and the two timestamps change. Part, Project,
            // CreateBy, CreateDay and RowStatus keep their stored values whatever the model holds.
            strSql.Append(" Update Mng_ShopOprt Set ");
            strSql.Append(" Shop = @Shop ");
            strSql.Append(" ,Oprt = @Oprt ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // There is no RowStatus condition, so a soft-deleted row is still updated, though it
            // stays hidden from every read.
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = { 
				    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
				    ,new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16)
				    ,new SqlParameter("@Oprt", SqlDbType.UniqueIdentifier,16)
				    ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
				    ,new SqlParameter("@Remark", SqlDbType.NVarChar,200)
			};

            if (model.SysID.ToString() != "") { parameters[0].Value = model.SysID; }
            else { parameters[0].Value = DBNull.Value; }
            if (model.Shop.ToString() != "") { parameters[1].Value = model.Shop; }
            else { parameters[1].Value = DBNull.Value; }
            if (model.Oprt.ToString() != "") { parameters[2].Value = model.Oprt; }
            else { parameters[2].Value = DBNull.Value; }
            if (model.ModifyBy.ToString() != "") { parameters[3].Value = model.ModifyBy; }
            else { parameters[3].Value = DBNull.Value; }
            if (model.Remark.ToString() != "") { parameters[4].Value = model.Remark; }
            else { parameters[4].Value = DBNull.Value; }

            // True when a row with that SysID was updated; false when no row has it.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(MngShopOprtInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            // Soft delete: the row stays in the table with RowStatus set to the Delete value, so
            // GetWhereSQL and both Exists checks filter it out from then on, while Remove can
            // still erase it.
            strSql.Append(" Update Mng_ShopOprt Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = { 
				    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
				    ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
			};

            // Unlike in Add and Update, these values are passed as they stand, without mapping
            // empty values to DBNull.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            // The Where clause has no status condition, so deleting a row that is already
            // soft-deleted still matches it and returns true.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 彻底删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            // Physical delete with no RowStatus condition, so it erases normal and soft-deleted
            // rows alike. It returns true when a row was removed.
            strSql.Append(" Delete Mng_ShopOprt  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = { 
				    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 根据主键获得数据对象
        /// </summary>
        public MngShopOprtInfo GetModel(Guid? sysID)
        {
            // Guid text is lower case by default, and ToUpper gives the key one fixed form. A null
            // sysID gives the bare prefix as the key.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache objCache = MemoryCache.Default;
            // The cache is consulted only while IsDBCache is on. Turning it off bypasses both
            // reading and storing, but leaves earlier entries in place.
            if (DBHelpSQL.IsDBCache && objCache[strKey] != null)
            {
                return (MngShopOprtInfo)objCache[strKey];
            }

            StringBuilder strSql = new StringBuilder();
            // The fragment starts with And because GetModelList appends it right after
            // GetWhereSQL's last condition. It is table-qualified because Mng_Oprt and Mng_Shop
            // also have a SysID column.
            strSql.Append(" And Mng_ShopOprt.SysID = @SysID ");
            SqlParameter[] parameters = { 
				    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;

            List<MngShopOprtInfo> list = GetModelList(strSql.ToString(), "", parameters);
            // Only a found row is cached. A miss returns null and is not remembered, so each later
            // call for that ID queries the database again.
            if (list.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    objCache.Set(strKey, list[0], GetMngShopOprtInfoPolicy());
                }
                return list[0];
            }

            return null;
        }

        /// <summary>
        /// 获得数据对象列表
        /// </summary>
        public List<MngShopOprtInfo> GetModelAll()
        {
            string strKey = _strCacheKey_All;
            ObjectCache objCache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && objCache[strKey] != null)
            {
                return (List<MngShopOprtInfo>)objCache[strKey];
            }

            // Empty arguments give the base select with the default order, that is, every Normal
            // row whose Shop and Oprt join. The list is cached even when it is empty.
            List<MngShopOprtInfo> list = GetModelList("", "", null);
            if (DBHelpSQL.IsDBCache)
            {
                objCache.Set(strKey, list, GetMngShopOprtInfoPolicy());
            }

            return list;
        }

        /// <summary>
        /// 获得数据对象列表
        /// </summary>
        public List<MngShopOprtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // Analyse fills the Where fragment, the sort text and the parameters from the two
            // lists. Results of this path are never cached.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 获得数据对象列表的数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            // This Analyse overload takes no sort list, because a count needs no order.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameter);

            return GetModelCount(strWhere.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 分页获得数据对象列表
        /// </summary>
        public List<MngShopOprtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameter);

            // nPageIndex is 1-based, as the arithmetic in the private overload shows.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }
        #endregion

        #region Extend Member

        /// <summary>
        /// 获得数据对象列表
        /// </summary>
        private List<MngShopOprtInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // strWhere must begin with And, because it is placed directly after GetWhereSQL's last
            // condition.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // strSort is a column list without the Order By keyword, which is added here. The
                // default from GetOrderSQL already carries its own keyword.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<MngShopOprtInfo> list = new List<MngShopOprtInfo>();
            // Only the first result table is read, and rows are mapped in order, so the list keeps
            // the SQL sort.
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                list.Add(TransData(drRow));
            }

            return list;
        }

        /// <summary>
        /// 获得数据对象列表的数量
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

            // The scalar is unboxed straight to int, which matches the type SQL Server's Count
            // returns. The query has no Order By, since a count needs none.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 分页获得数据对象列表
        /// </summary>
        private List<MngShopOprtInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // TabA numbers the matching rows in the requested order and keeps the first nPageIndex
            // * nPageSize of them. The outer query joins back on SysID and keeps RowIndex above
            // (nPageIndex - 1) * nPageSize. For page 3 of size 20 that means Top 60 and RowIndex >
            // 40, which gives rows 41 to 60. Page 1 gives Top 20 and RowIndex > 0.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // An empty strSort falls back to GetOrderSQL in the Over clause, as in the unpaged
            // list.
            strSql.Append(" Mng_ShopOprt.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                // The caller's filter and parameters apply only inside TabA. The outer query
                // narrows its rows through the SysID join with TabA instead.
                strSql.Append(" " + strWhere);
            }
            // Ordering TabA by RowIndex makes Top keep the lowest row numbers rather than an
            // arbitrary set of rows.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The join and Normal-status conditions are repeated for the outer copies of the three
            // tables. This joins them to Mng_Shop and Mng_Oprt as in the unpaged list, and keeps
            // them from multiplying.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Mng_ShopOprt.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // The page comes back in RowIndex order, so it keeps the sort that was used to number
            // it.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<MngShopOprtInfo> list = new List<MngShopOprtInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                list.Add(TransData(drRow));
            }

            return list;
        }

        /// <summary>
        /// 转换为数据模型
        /// </summary>
        public MngShopOprtInfo TransData(DataRow drRow)
        {
            MngShopOprtInfo model = new MngShopOprtInfo();

            // DBNull.ToString() is empty, so a NULL column leaves the property at its default
            // instead of reaching Parse. A non-empty value that fails to parse throws.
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
                // Dates go through their string form and back, formatted and parsed with the same
                // current culture.
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            if (drRow["Shop"].ToString() != "")
            {
                model.Shop = Guid.Parse(drRow["Shop"].ToString());
            }
            if (drRow["Oprt"].ToString() != "")
            {
                model.Oprt = Guid.Parse(drRow["Oprt"].ToString());
            }
            // Project is read here, though Add and Update never write it.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
            }
            // Text columns are copied as their string form, so a NULL becomes an empty string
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
            // Fills in the joined display columns. Any row passed to this public method must carry
            // ShopName, OprtNo and OprtName, as GetSelectSQL supplies them.
            TransData(model, drRow);

            return model;
        }

        #endregion

        #region Extend Member - Type

        /// <summary>
        /// 是否存在Type为该值下的记录
        /// </summary>
        public bool ExistsType(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_ShopOprt");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // The parameter is named @SysID but compared with Shop, so this reports whether that
            // Shop has any Normal row. Like Exists, it does not join the other tables.
            strSql.Append(" And Shop = @SysID ");
            SqlParameter[] parameters = { 
				    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得Type为该值下的数据对象列表
        /// </summary>
        public List<MngShopOprtInfo> GetModelByType(Guid? sysID)
        {
            // The key is per Shop with the Type prefix. Unlike GetModel's single row, this list is
            // cached even when it is empty.
            string strKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache objCache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && objCache[strKey] != null)
            {
                return (List<MngShopOprtInfo>)objCache[strKey];
            }

            StringBuilder strSql = new StringBuilder();
            // Table-qualified and led by And for the same reasons as in GetModel.
            strSql.Append(" And Mng_ShopOprt.Shop = @SysID ");
            SqlParameter[] parameters = { 
				    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;

            List<MngShopOprtInfo> list = GetModelList(strSql.ToString(), "", parameters);
            if (DBHelpSQL.IsDBCache)
            {
                objCache.Set(strKey, list, GetMngShopOprtInfoPolicy());
            }

            return list;
        }

        #endregion

        #region Extend Member - MngShopOprtInfo

        /// <summary>
        /// 获得数据缓冲策略
        /// </summary>
        private CacheItemPolicy GetMngShopOprtInfoPolicy()
        {
            // Every cached read in this class uses this policy. DBHelpSQL builds it from the names
            // of the three tables the joined query reads.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "Mng_Shop", "Mng_Oprt", "Mng_ShopOprt" });
        }

        /// <summary>
        /// 转换为数据模型-MngShopOprtInfo
        /// </summary>
        private void TransData(MngShopOprtInfo model, DataRow drRow)
        {
            // Read as strings, so a NULL name from the joined tables becomes an empty string.
            model.ShopName = drRow["ShopName"].ToString();
            model.OprtNo = drRow["OprtNo"].ToString();
            model.OprtName = drRow["OprtName"].ToString();
        }

        #endregion

        #region Extend Member - HTQueryField

        /// <summary>
        /// 查询内容
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each call returns a new, empty list, so no query fields are offered for this table.
            return new List<HTQueryField>();
        }

        #endregion

        #region Extend Member - HTSortField

        /// <summary>
        /// 排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Each call returns a new, empty list, so no sort fields are offered for this table.
            return new List<HTSortField>();
        }

        #endregion

        #region Extend Private Member

        /// <summary>
        /// 获得查询字段
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            // These column names must match those TransData reads. Dropping one here makes
            // TransData's DataRow lookup throw.
            strSql.Append(" Mng_ShopOprt.SysID ");
            strSql.Append(" ,Mng_ShopOprt.RowStatus ");
            strSql.Append(" ,Mng_ShopOprt.RowUDTime ");
            strSql.Append(" ,Mng_ShopOprt.Shop ");
            strSql.Append(" ,Mng_ShopOprt.Oprt ");
            strSql.Append(" ,Mng_ShopOprt.Project ");
            strSql.Append(" ,Mng_ShopOprt.Part ");
            strSql.Append(" ,Mng_ShopOprt.CreateBy ");
            strSql.Append(" ,Mng_ShopOprt.CreateDay ");
            strSql.Append(" ,Mng_ShopOprt.ModifyBy ");
            strSql.Append(" ,Mng_ShopOprt.ModifyDay ");
            strSql.Append(" ,Mng_ShopOprt.Remark ");
            // The last three columns come from the joined tables and feed the private TransData.
            strSql.Append(" ,Mng_Shop.ShopName ");
            strSql.Append(" ,Mng_Oprt.OprtNo ");
            strSql.Append(" ,Mng_Oprt.OprtName ");

            return strSql.ToString();
        }

        /// <summary>
        /// 获得表名
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The comma-separated tables form a join only together with GetWhereSQL's conditions.
            // Without them the query would return every combination of rows, so this must always
            // be followed by GetWhereSQL.
            strSql.Append(" From Mng_ShopOprt ,Mng_Oprt ,Mng_Shop ");

            return strSql.ToString();
        }

        /// <summary>
        /// 获得查询限定条件
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // These inner-join conditions leave out of every list and count any Mng_ShopOprt row
            // whose Oprt or Shop has no matching row. Only Mng_ShopOprt's own RowStatus is
            // checked, not that of the joined tables.
            strSql.Append(" Where Mng_ShopOprt.Oprt = Mng_Oprt.SysID ");
            strSql.Append(" And Mng_ShopOprt.Shop = Mng_Shop.SysID ");
            strSql.Append(" And Mng_ShopOprt.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());

            return strSql.ToString();
        }

        /// <summary>
        /// 获得默认排序
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // It carries its own Order By keyword, so it can end a list query or stand inside the
            // Over clause of the paged query.
            strSql.Append(" Order By Mng_Shop.ShowIndex ,Mng_Oprt.ShowIndex ");

            return strSql.ToString();
        }

        #endregion
    }
}
