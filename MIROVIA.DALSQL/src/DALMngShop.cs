/*
 * Reads and writes rows of the Mng_Shop table through DBHelpSQL, converting them to and from
 * MngShopInfo. Writes build parameterised Insert and Update text. Delete is a soft delete that
 * sets RowStatus to Deleted, while Remove erases the row. Every read goes through the private
 * GetModelList or GetModelCount, which assemble the query from GetSelectSQL, GetFromSQL,
 * GetWhereSQL and GetOrderSQL, so reads return only rows whose RowStatus is Normal. TransData
 * turns each returned DataRow into a model. GetModel and GetModelAll keep their results in
 * MemoryCache.Default when DBHelpSQL.IsDBCache is set; the other reads always query the database.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据层实现(车间)
    /// </summary>
    [DBInfo("Mng_Shop")]
    public class DALMngShop : IDALMngShop
    {
        #region 构造函数

        /// <summary>
        /// Prefix for the per-shop cache entries. GetModel appends the upper-cased SysID, so one
        /// GUID always maps to one key; a null sysID gives the prefix alone as the key.
        /// </summary>
        private string _strCacheKey = "CacheKey_MngShopInfo_";
        /// <summary>
        /// Single key for the whole list cached by GetModelAll. None of the write methods in this
        /// class remove this entry or the per-shop entries from the cache.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_MngShopInfo_All";
        public DALMngShop()
        { }

        #endregion  构造函数

        #region 存在及添加

        #region 是否存在
        /// <summary>
        /// 是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows with RowStatus Normal, so a shop soft-deleted by Delete reports
            // false here even though its row is still in the table and Remove can still erase it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_Shop");
            // The status is written into the text as an integer literal taken from the enum, not
            // passed as a parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        #endregion

        #region 新增
        /// <summary>
        /// 新增
        /// </summary>
        public void Add(MngShopInfo model)
        {
            // RowStatus and the three timestamps are not parameters; they are written as literals
            // in the Values list, so the twelve parameters cover only the columns taken from the
            // model. Project is not written here, although TransData reads it back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Mng_Shop( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,ShopName ");
            strSql.Append(" ,RecordPreFix ");
            strSql.Append(" ,IsDefault ");
            strSql.Append(" ,Address ");
            strSql.Append(" ,Linker ");
            strSql.Append(" ,LinkInfo ");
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
            strSql.Append(" ,@ShopName ");
            strSql.Append(" ,@RecordPreFix ");
            strSql.Append(" ,@IsDefault ");
            strSql.Append(" ,@Address ");
            strSql.Append(" ,@Linker ");
            strSql.Append(" ,@LinkInfo ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // New rows start with RowStatus Normal, the value every read filter in this class
            // looks for, so a new shop is visible to reads at once.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());

            // The three GetDate calls fill RowUDTime, CreateDay and ModifyDay, in the order of the
            // column list above, so server time is stored rather than any date held by the model.
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");

            strSql.Append(" ) ");

            // Parameter positions matter: the if/else blocks below fill this array by incrementing
            // nLoop, so the blocks must stay in exactly this order. A parameter added here without
            // a matching block shifts every later value onto the wrong name.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ShopName", SqlDbType.NVarChar,50),
					new SqlParameter("@RecordPreFix", SqlDbType.VarChar,50),
					new SqlParameter("@IsDefault", SqlDbType.Char,1),
					new SqlParameter("@Address", SqlDbType.NVarChar,100),
					new SqlParameter("@Linker", SqlDbType.NVarChar,50),
					new SqlParameter("@LinkInfo", SqlDbType.NVarChar,100),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)
			};
            int nLoop = 0;

            // A field whose string form is empty is sent as DBNull. A nullable value with no value
            // prints as an empty string, so it becomes SQL NULL, and an empty string also becomes
            // NULL rather than ''.
            if (model.SysID.ToString() != "")
            {
                parameters[nLoop++].Value = model.SysID;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.ShopName.ToString() != "")
            {
                parameters[nLoop++].Value = model.ShopName;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.RecordPreFix.ToString() != "")
            {
                parameters[nLoop++].Value = model.RecordPreFix;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.IsDefault.ToString() != "")
            {
                // IsDefault is stored as a one-character flag, true as "Y" and false as "N";
                // TransData turns "Y" back into true.
                parameters[nLoop++].Value = model.IsDefault == true ? "Y" : "N";
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.Address.ToString() != "")
            {
                parameters[nLoop++].Value = model.Address;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.Linker.ToString() != "")
            {
                parameters[nLoop++].Value = model.Linker;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.LinkInfo.ToString() != "")
            {
                parameters[nLoop++].Value = model.LinkInfo;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.Part.ToString() != "")
            {
                parameters[nLoop++].Value = model.Part;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            // ShowIndex is stored as given; it is the default sort key of every list query in this
            // class.
            if (model.ShowIndex.ToString() != "")
            {
                parameters[nLoop++].Value = model.ShowIndex;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.CreateBy.ToString() != "")
            {
                parameters[nLoop++].Value = model.CreateBy;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.ModifyBy.ToString() != "")
            {
                parameters[nLoop++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.Remark.ToString() != "")
            {
                parameters[nLoop++].Value = model.Remark;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            // The result of ExecSQL is discarded, so Add returns no success flag, unlike Update,
            // Delete and Remove.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);
        }
        #endregion

        #endregion  存在及添加

        #region 修改及删除

        #region 更新数据表 Mng_Shop
        /// <summary>
        /// 更新数据表 Mng_Shop
        /// </summary>
        public bool Update(MngShopInfo model)
        {
            // Rewrites the text columns and IsDefault from the model. Part, ShowIndex, CreateBy,
            // CreateDay and RowStatus are left unchanged; ShowIndex is changed through Sort.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_Shop Set ");
            strSql.Append(" ShopName = @ShopName ");
            strSql.Append(" ,RecordPreFix = @RecordPreFix ");
            strSql.Append(" ,IsDefault = @IsDefault ");
            strSql.Append(" ,Address = @Address ");
            strSql.Append(" ,Linker = @Linker ");
            strSql.Append(" ,LinkInfo = @LinkInfo ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");

            // Matches on SysID alone, without the RowStatus filter, so a soft-deleted row is still
            // updated and counts as success.
            strSql.Append(" Where SysID = @SysID");
            // SysID is first here although it is the last placeholder in the text. SqlClient binds
            // parameters by name, so only the order of this array relative to the if/else blocks
            // below matters.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ShopName", SqlDbType.NVarChar,50),
					new SqlParameter("@RecordPreFix", SqlDbType.VarChar,50),
					new SqlParameter("@IsDefault", SqlDbType.Char,1),
					new SqlParameter("@Address", SqlDbType.NVarChar,100),
					new SqlParameter("@Linker", SqlDbType.NVarChar,50),
					new SqlParameter("@LinkInfo", SqlDbType.NVarChar,100),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)
			};
            int nLoop = 0;

            if (model.SysID.ToString() != "")
            {
                parameters[nLoop++].Value = model.SysID;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.ShopName.ToString() != "")
            {
                parameters[nLoop++].Value = model.ShopName;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.RecordPreFix.ToString() != "")
            {
                parameters[nLoop++].Value = model.RecordPreFix;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.IsDefault.ToString() != "")
            {
                parameters[nLoop++].Value = model.IsDefault == true ? "Y" : "N";
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.Address.ToString() != "")
            {
                parameters[nLoop++].Value = model.Address;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.Linker.ToString() != "")
            {
                parameters[nLoop++].Value = model.Linker;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.LinkInfo.ToString() != "")
            {
                parameters[nLoop++].Value = model.LinkInfo;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.ModifyBy.ToString() != "")
            {
                parameters[nLoop++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            if (model.Remark.ToString() != "")
            {
                parameters[nLoop++].Value = model.Remark;
            }
            else
            {
                parameters[nLoop++].Value = DBNull.Value;
            }

            // True when at least one row changed; a SysID that is not in the table gives false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }
        #endregion

        #region 删除数据表 Mng_Shop
        /// <summary>
        /// 删除数据表 Mng_Shop
        /// </summary>
        public bool Delete(MngShopInfo model)
        {
            // Soft delete: the row is marked Deleted and the caller is recorded in ModifyBy. The
            // row stays in the table, the reads in this class no longer return it, and Remove can
            // still erase it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_Shop Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
			};
            // SysID and ModifyBy are the only model fields Delete uses.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }
        #endregion

        #region 彻底删除数据表 Mng_Shop
        /// <summary>
        /// 彻底删除数据表 Mng_Shop
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Hard delete that matches on SysID regardless of RowStatus, so it removes live and
            // soft-deleted rows alike.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Mng_Shop  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }
        #endregion

        #endregion  修改及删除

        #region 查询

        #region 获取指定对象实体
        /// <summary>
        /// 获取指定对象实体
        /// </summary>
        public MngShopInfo GetModel(Guid? sysID)
        {
            // The cache is checked first. With IsDBCache off the cache is neither read nor
            // written, and every call queries the database.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
                return (MngShopInfo)cache[strKey];
            StringBuilder strSql = new StringBuilder();
            // The fragment starts with And because GetModelList appends it after the Where clause
            // from GetWhereSQL. The sort passed below is empty, so the default ShowIndex order
            // applies.
            strSql.Append(" And Mng_Shop.SysID = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;

            List<MngShopInfo> ls = GetModelList(strSql.ToString(), "", parameters);
            // Only the first match is returned and cached. A missing or soft-deleted shop returns
            // null and caches nothing, so the next call for it queries again.
            if (ls.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                    cache.Set(strKey, ls[0], GetMngShopInfoPolicy());
                return ls[0];
            }
            return null;
        }
        #endregion

        #region 获取所有实体对象
        /// <summary>
        /// 获取所有实体对象
        /// </summary>
        public List<MngShopInfo> GetModelAll()
        {
            string strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
                return (List<MngShopInfo>)cache[strKey];

            // Uses the private overload's defaults: all Normal rows, in ShowIndex order.
            List<MngShopInfo> ls = GetModelList();
            if (DBHelpSQL.IsDBCache)
                cache.Set(strKey, ls, GetMngShopInfoPolicy());
            return ls;
        }
        #endregion

        #region 获取指定对象实体 不用缓存
        /// <summary>
        /// 获取指定对象实体 不用缓存
        /// </summary>
        public List<MngShopInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Never cached. DALQuerySort.Analyse receives these builders and the list, and they
            // are read back afterwards as the where fragment, the sort text and the parameters for
            // the private overload.
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> lsSqlParameter = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, lsSqlParameter);
            return GetModelList(sbWhere.ToString(), sbSort.ToString(), lsSqlParameter.ToArray());
        }

        /// <summary>
        /// 获取记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> lsSqlParameter = new List<SqlParameter>();

            // Only the filter is analysed, because a count needs no order.
            DALQuerySort.Analyse(listQuery, sbWhere, lsSqlParameter);
            return GetModelCount(sbWhere.ToString(), lsSqlParameter.ToArray());
        }

        /// <summary>
        /// 获取指定对象实体
        /// </summary>
        public List<MngShopInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Same conversion as the unpaged list; the page number and size go to the private
            // paging overload unchanged.
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> lsSqlParameter = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, lsSqlParameter);
            return GetModelList(nPageIndex, nPageSize, sbWhere.ToString(), sbSort.ToString(), lsSqlParameter.ToArray());
        }
        #endregion

        #region GetModelList
        /// <summary>
        /// strWhere must begin with a connector such as And, because it is appended straight after
        /// the "Where RowStatus = Normal" text from GetWhereSQL. strSort must hold only the sort
        /// terms, because " Order By " is added here. With both empty, every live row is returned
        /// in ShowIndex order.
        /// </summary>
        private List<MngShopInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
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
                strSql.Append(GetOrderSQL());
            }

            // Tables[0] holds the rows of this single Select; an empty result gives an empty list,
            // not null.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<MngShopInfo> ls = new List<MngShopInfo>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ls.Add(TransData(dr));
            }
            return ls;
        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where text as the list queries, so a count matches the list
            // built from the same filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // SQL Server returns Count(1) as int, so the cast unboxes the value directly.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters, -1);
        }
        #endregion

        #region 分页列表
        /// <summary>
        /// 分页列表
        /// </summary>
        private List<MngShopInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages with a Row_Number subquery. The inner select numbers the filtered live rows in
            // sort order and keeps the first nPageIndex*nPageSize of them. The outer select joins
            // those rows back to Mng_Shop and keeps the ones numbered above
            // (nPageIndex-1)*nPageSize. For page 3 of size 10, the inner query takes Top 30 and
            // the outer keeps RowIndex 21 to 30. Page 1 keeps 1 to 10, and page 0 gives Top 0, an
            // empty list.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The subquery follows GetFromSQL after a comma, so TabA becomes a second source in
            // the outer From. The Order By RowIndex added below decides which rows Top keeps.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // As in the unpaged list, an empty strSort falls back to the default ShowIndex order
            // for the Row_Number window.
            strSql.Append(" Mng_Shop.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            // The caller's filter and its parameters apply only inside the subquery. The outer
            // query repeats just the RowStatus check and matches on SysID.
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(GetWhereSQL());
            // Each outer row is tied to its row number through SysID.
            strSql.Append(" And Mng_Shop.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Sorting by RowIndex makes the page come back in the requested order.
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<MngShopInfo> ls = new List<MngShopInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ls.Add(TransData(dr));
            }
            return ls;
        }
        #endregion

        #region TransData
        /// <summary>
        /// 获取数据库数据库数据，并将其转换为实体类型对象
        /// </summary>
        public MngShopInfo TransData(DataRow drRow)
        {
            // Columns are read by name, so GetSelectSQL must select every column named here,
            // including Project, which Add and Update never write. Id, number and date columns are
            // parsed only when their string form is not empty; a DBNull converts to "" and leaves
            // the property at its default. Text columns are copied as strings, so NULL becomes "".
            MngShopInfo model = new MngShopInfo();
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
            model.ShopName = drRow["ShopName"].ToString();
            model.RecordPreFix = drRow["RecordPreFix"].ToString();
            // The check ignores case: "y" and "Y" give true, while NULL, "N" or any other value
            // gives false.
            if (drRow["IsDefault"].ToString() != "" && drRow["IsDefault"].ToString().ToUpper() == "Y")
            {
                model.IsDefault = true;
            }
            else
            {
                model.IsDefault = false;
            }

            model.Address = drRow["Address"].ToString();
            model.Linker = drRow["Linker"].ToString();
            model.LinkInfo = drRow["LinkInfo"].ToString();
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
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

            TransData(model, drRow);
            return model;
        }
        #endregion

        #region 调整排序
        /// <summary>
        /// 调整排序
        /// </summary>
        public bool Sort(MngShopInfo model)
        {
            // Changes only ShowIndex, the default order of every list query here. Like Update, it
            // matches on SysID without checking RowStatus and returns true when a row changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_Shop Set ");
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
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }
        #endregion

        #region GetMngShopInfoPolicy
        private CacheItemPolicy GetMngShopInfoPolicy()
        {
            // The table-name list goes to DBHelpSQL.GetCacheItemPolicy; GetModel and GetModelAll
            // both store their entries with the policy it returns.
            List<string> ls = new List<string>() { "Mng_Shop" };
            return DBHelpSQL.GetCacheItemPolicy(ls);
        }
        #endregion

        #region TransData
        private void TransData(MngShopInfo model, DataRow drRow)
        {

        }
        #endregion

        #region GetQueryField
        /// <summary>
        /// 查询字段列表
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns a new empty list on every call, so this class offers no query fields.
            return new List<HTQueryField>();
        }
        #endregion

        #region GetSortField
        /// <summary>
        /// 排序字段列表
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Returns a new empty list on every call, so this class offers no sort fields.
            return new List<HTSortField>();
        }
        #endregion

        #region GetSelectSQL
        /// <summary>
        /// Every column is qualified with the table name. TransData reads these columns by name,
        /// and the paged query needs the qualifier because TabA also exposes a SysID column in the
        /// same From.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Mng_Shop.SysID ");
            strSql.Append(" ,Mng_Shop.RowStatus ");
            strSql.Append(" ,Mng_Shop.RowUDTime ");
            strSql.Append(" ,Mng_Shop.ShopName ");
            strSql.Append(" ,Mng_Shop.RecordPreFix ");
            strSql.Append(" ,Mng_Shop.IsDefault ");
            strSql.Append(" ,Mng_Shop.Address ");
            strSql.Append(" ,Mng_Shop.Linker ");
            strSql.Append(" ,Mng_Shop.LinkInfo ");
            strSql.Append(" ,Mng_Shop.Project ");
            strSql.Append(" ,Mng_Shop.Part ");
            strSql.Append(" ,Mng_Shop.ShowIndex ");
            strSql.Append(" ,Mng_Shop.CreateBy ");
            strSql.Append(" ,Mng_Shop.CreateDay ");
            strSql.Append(" ,Mng_Shop.ModifyBy ");
            strSql.Append(" ,Mng_Shop.ModifyDay ");
            strSql.Append(" ,Mng_Shop.Remark ");

            return strSql.ToString();
        }
        #endregion

        #region GetFromSQL
        /// <summary>
        /// Shared by the list, the count and both levels of the paged query.
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From Mng_Shop ");
            return strSql.ToString();
        }
        #endregion

        #region GetWhereSQL
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The Where keyword is added here, so every filter appended after this text must start
            // with And.
            strSql.Append(" Where Mng_Shop.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }
        #endregion

        #region GetOrderSQL
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Used when no sort is given. Rows with equal ShowIndex values come back in no defined
            // order relative to each other.
            strSql.Append(" Order By Mng_Shop.ShowIndex ");
            return strSql.ToString();
        }
        #endregion

        #endregion  查询
    }
}
