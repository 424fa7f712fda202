/*
 * Reads and writes rows of the Mng_VerDetail table, each joined to its parent Mng_Ver row through
 * Ver = Mng_Ver.SysID, and maps them to MngVerDetailInfo objects. Every list or single read is
 * assembled from GetSelectSQL, GetFromSQL, GetWhereSQL and either a caller sort or GetOrderSQL,
 * run through DBHelpSQL.GetData, and converted row by row by TransData. Deletion is normally soft:
 * Delete marks a row Waste and the shared Where clause then hides it, while Remove erases it. When
 * DBHelpSQL.IsDBCache is on, single rows, the full list and per-version lists are kept in
 * MemoryCache.Default under prefixed keys. File bytes are left out of the select list and go only
 * through GetFileData and SaveFileData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// Mng_VerDetail数据层
    /// </summary>
    [DBInfo("Mng_VerDetail")]
    public class DALMngVerDetail:MIROVIA.IDAL.IDALMngVerDetail
    {
        #region 自定义
        /// <summary>
        /// Prefix for the cache entry of one row; GetModel appends the upper-cased SysID text.
        /// </summary>
        private string _strCacheKey = "CacheKey_MngVerDetailInfo_";
        /// <summary>
        /// Single key holding the result of GetModelAll, the list of every available row.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_MngVerDetailInfo_All";
        /// <summary>
        /// Prefix for per-version lists; GetModelListByVer appends the upper-cased Ver value it
        /// filters on.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_MngVerDetailInfo_Type_";
        #endregion

        #region IDAL基本

        public DALMngVerDetail()
        {
        }

        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="sysID">系统ID</param>
        /// <returns>Boolean</returns>
        public bool Exists(Guid? sysID)
        {
            // Counts rows with this SysID that are still Available, so a row marked Waste by
            // Delete reports false. No join with Mng_Ver is made here, so a row can pass this test
            // yet be missing from GetModel when its Ver has no matching Mng_Ver row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_VerDetail");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Available).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = { 
				        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="model">MngVerDetailInfo</param>
        public void Add(MngVerDetailInfo model)
        {
            // RowStatus is written as the Available constant and RowUDTime, CreateDay and
            // ModifyDay take the server's GetDate(), so callers cannot set them. Project and
            // FileData are not in the column list; file bytes are written afterwards by
            // SaveFileData.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Mng_VerDetail( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Ver ");
            strSql.Append(" ,FileName ");
            strSql.Append(" ,FileCode ");
            strSql.Append(" ,ShowIndex ");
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
            strSql.Append(" ,@FileName ");
            strSql.Append(" ,@FileCode ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Available).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            SqlParameter[] parameters = { 
				new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16),
  				new SqlParameter("@Ver",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@FileName",SqlDbType.NVarChar,100),
				new SqlParameter("@FileCode",SqlDbType.VarChar,100),
				new SqlParameter("@ShowIndex",SqlDbType.Int,4),
  				new SqlParameter("@Part",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@CreateBy",SqlDbType.NVarChar,50),
				new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50),
				new SqlParameter("@Remark",SqlDbType.NVarChar,200)
            };
            // nPara walks the parameters array in declaration order, so each if-block below must
            // stay in the same order as the SqlParameter list; moving one block would put a value
            // under the wrong parameter name. A field whose ToString() is empty, such as an empty
            // string, is sent as DBNull instead.
            int nPara = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nPara++].Value = model.SysID;
            }
            else
            {
                parameters[nPara++].Value = DBNull.Value;
            }
            if (model.Ver.ToString() != "")
            {
                parameters[nPara++].Value = model.Ver;
            }
            else
            {
                parameters[nPara++].Value = DBNull.Value;
            }
            if (model.FileName.ToString() != "")
            {
                parameters[nPara++].Value = model.FileName;
            }
            else
            {
                parameters[nPara++].Value = DBNull.Value;
            }
            if (model.FileCode.ToString() != "")
            {
                parameters[nPara++].Value = model.FileCode;
            }
            else
            {
                parameters[nPara++].Value = DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                parameters[nPara++].Value = model.ShowIndex;
            }
            else
            {
                parameters[nPara++].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[nPara++].Value = model.Part;
            }
            else
            {
                parameters[nPara++].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[nPara++].Value = model.CreateBy;
            }
            else
            {
                parameters[nPara++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nPara++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nPara++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nPara++].Value = model.Remark;
            }
            else
            {
                parameters[nPara++].Value = DBNull.Value;
            }
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="model">MngVerDetailInfo</param>
        public bool Update(MngVerDetailInfo model)
        {
            // Overwrites Ver, FileName, FileCode, ModifyBy and Remark of the row with this SysID
            // and stamps RowUDTime and ModifyDay. ShowIndex, Part, CreateBy and RowStatus are
            // untouched, and the Where has no RowStatus filter, so a row marked Waste is still
            // updated. Returns true when at least one row changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_VerDetail Set ");
            strSql.Append(" Ver = @Ver ");
            strSql.Append(" ,FileName = @FileName ");
            strSql.Append(" ,FileCode = @FileCode ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = { 
				new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16),
  				new SqlParameter("@Ver",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@FileName",SqlDbType.NVarChar,100),
				new SqlParameter("@FileCode",SqlDbType.VarChar,100),
				new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50),
				new SqlParameter("@Remark",SqlDbType.NVarChar,200)};
            // Same positional fill as in Add: the if-blocks follow the order of the parameters
            // array, and an empty ToString() becomes DBNull.
            int nPara = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nPara++].Value = model.SysID;
            }
            else
            {
                parameters[nPara++].Value = DBNull.Value;
            }
            if (model.Ver.ToString() != "")
            {
                parameters[nPara++].Value = model.Ver;
            }
            else
            {
                parameters[nPara++].Value = DBNull.Value;
            }
            if (model.FileName.ToString() != "")
            {
                parameters[nPara++].Value = model.FileName;
            }
            else
            {
                parameters[nPara++].Value = DBNull.Value;
            }
            if (model.FileCode.ToString() != "")
            {
                parameters[nPara++].Value = model.FileCode;
            }
            else
            {
                parameters[nPara++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nPara++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nPara++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nPara++].Value = model.Remark;
            }
            else
            {
                parameters[nPara++].Value = DBNull.Value;
            }
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="model">MngVerDetailInfo</param>
        public bool Delete(MngVerDetailInfo model)
        {
            // Soft delete: sets RowStatus to Waste so GetWhereSQL and Exists no longer see the
            // row, while the row and its FileData stay in the table and GetFileData can still read
            // them. Only SysID and ModifyBy are taken from the model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_VerDetail Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Waste).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = { 
				        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				        new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 彻底删除一条记录
        /// </summary>
        /// <param name="sysID">系统ID</param>
        public bool Remove(Guid? sysID)
        {
            // Physically deletes the row whatever its RowStatus; returns false when no row had
            // this SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Mng_VerDetail  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = { 
				        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MngVerDetailInfo GetModel(Guid? sysID)
        {
            // The key is the prefix plus the upper-cased SysID text, so the same id written in
            // either letter case maps to one entry. The cache is consulted only when
            // DBHelpSQL.IsDBCache is set.
            String strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null) { return (MngVerDetailInfo)cache[strKey]; }
            
            // Reuses the shared list query with one extra condition; the fragment starts with And
            // because it is appended right after GetWhereSQL's conditions.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And Mng_VerDetail.SysID = @SysID ");
            SqlParameter[] parameters = {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            List<MngVerDetailInfo> listM = GetModelList(strWhere.ToString(), "", parameters);
            // Only a found row is cached; a miss returns null and goes to the database again on
            // the next call.
            if (listM.Count > 0)
            {
                if (DBHelpSQL.IsDBCache) { cache.Set(strKey, listM[0], GetMngVerDetailInfoPolicy()); }
                return listM[0];
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// 得到所有对象实体
        /// </summary>
        public List<MngVerDetailInfo> GetModelAll()
        {
            // Loads every available row joined to its version, in GetOrderSQL order, and caches
            // the whole list, an empty one included, under a single key.
            String strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null) { return (List<MngVerDetailInfo>)cache[strKey]; }
            
            List<MngVerDetailInfo> listM = GetModelList("", "", null);
            if (DBHelpSQL.IsDBCache) { cache.Set(strKey, listM, GetMngVerDetailInfoPolicy()); }
            return listM;

        }
        /// <summary>
        /// 获取对象实体列表
        /// </summary>
        public List<MngVerDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills the three builders from the query and sort descriptions:
            // a Where fragment, an Order By body and its SqlParameters. The result is not cached,
            // unlike GetModel and GetModelAll.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strDBSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strDBSort, listPara);
            return GetModelList(strWhere.ToString(), strDBSort.ToString(), listPara.ToArray());
        }
        /// <summary>
        /// 获取对象实体列表总记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Uses the overload of Analyse that takes no sort, since a count needs only the Where
            // fragment and its parameters.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strDBSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, listPara);
            return GetModelCount(strWhere.ToString(), listPara.ToArray());
        }
        /// <summary>
        /// 获取对象实体列表
        /// </summary>
        public List<MngVerDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Same translation as the unpaged overload, then hands page number and page size to
            // the private paged query.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strDBSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strDBSort, listPara);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strDBSort.ToString(), listPara.ToArray());
        }
        /// <summary>
        /// 获取对象实体列表
        /// </summary>
        private List<MngVerDetailInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds Select, From, the join-and-Available Where, then the caller's fragment. A
            // non-empty strSort is used as the body after Order By, so it must not carry those
            // words itself; an empty one falls back to GetOrderSQL, which already includes Order
            // By.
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
            // Only the first result table is read; each row goes through TransData, so the
            // selected columns must match what TransData reads.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngVerDetailInfo> listM = new List<MngVerDetailInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listM.Add(TransData(dr));
            }
            return listM;
        }
        /// <summary>
        /// 获取对象实体记录总数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Counts with the same From and Where as the list queries, so a count and its pages
            // agree. The (int) cast relies on Count(1) returning an int.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 获取对象实体列表
        /// </summary>
        private List<MngVerDetailInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {

            // Pages by joining a numbered derived table TabA to the outer rows. Example: page 3
            // with size 10 makes the inner query Top 30, numbering the first 30 matching rows 1 to
            // 30 by the sort; the outer query keeps RowIndex greater than 20, that is rows 21 to
            // 30, in RowIndex order. Page numbers start at 1; page 0 gives Top 0 and an empty
            // list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs a non-empty Order By, so an empty strSort falls back to GetOrderSQL,
            // as in the unpaged overload.
            strSql.Append(" Mng_VerDetail.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The inner query repeats the join, the Available filter and the caller's fragment, so
            // the caller's parameters are bound there; the sort only feeds Row_Number.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Ordering inside the derived table is accepted by SQL Server because the derived
            // table uses Top.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query comma-joins Mng_VerDetail, Mng_Ver and TabA, so the shared Where is
            // applied again and the SysID match ties each outer row to its numbered inner row.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Mng_VerDetail.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngVerDetailInfo> listM = new List<MngVerDetailInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listM.Add(TransData(dr));
            }
            return listM;
        }
        /// <summary>
        /// 转换对象
        /// </summary>
        public MngVerDetailInfo TransData(DataRow drRow)
        {
            // Every column name read here must appear in GetSelectSQL. A NULL column gives an
            // empty string from ToString(), so these checks leave the model's default for a NULL
            // Guid, number or date, while NULL text columns become empty strings.
            MngVerDetailInfo model = new MngVerDetailInfo();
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
            if (drRow["Ver"].ToString() != "")
            {
                model.Ver = Guid.Parse(drRow["Ver"].ToString());
            }
            model.FileName = drRow["FileName"].ToString();
            model.FileCode = drRow["FileCode"].ToString();
            if (drRow["ShowIndex"].ToString() != "")
            {
                model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            }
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
            // Fills the fields that come from the joined Mng_Ver row.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="sysID">系统ID</param>
        /// <returns>Boolean</returns>
        public bool ExistsType(Guid? sysID)
        {
            // The argument is matched against Ver, not SysID, so this reports whether any
            // Available detail row points at that version; rows marked Waste are ignored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_VerDetail");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Available).ToString());
            strSql.Append(" And Ver = @Ver ");
            SqlParameter[] parameters = { 
				        new SqlParameter("@Ver", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取对象实体列表
        /// </summary>
        public List<MngVerDetailInfo> GetModelListByVer(Guid? sysID)
        {
            // Per-version list, cached even when empty; its key prefix differs from GetModel's, so
            // a version id and a row id never share an entry.
            String strKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null) { return (List<MngVerDetailInfo>)cache[strKey]; }

            // The fragment's parameter is named @SysID but binds the Ver column.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And Mng_VerDetail.Ver = @SysID ");
            SqlParameter[] parameters = {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            List<MngVerDetailInfo> listM = GetModelList(strWhere.ToString(), "", parameters);
            if (DBHelpSQL.IsDBCache) { cache.Set(strKey, listM, GetMngVerDetailInfoPolicy()); }
            return listM;
        }

        /// <summary>
        /// 更新文件排序
        /// </summary>
        public bool Sort(MngVerDetailInfo model)
        {
            // Changes only ShowIndex plus the audit columns; ShowIndex is the second sort key of
            // GetOrderSQL within a version. No RowStatus filter is applied.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_VerDetail Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = { 
				new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50),
				new SqlParameter("@ShowIndex",SqlDbType.Int,4)
            };
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion

        #region 自定义
        /// <summary>
        /// 获取二进制文件数据
        /// </summary>
        public byte[] GetFileData(Guid? sysID)
        {
            // FileData is not in GetSelectSQL, so bytes are read only here, and without a
            // RowStatus filter. Null is returned when no value comes back; otherwise the result is
            // cast to byte[].
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select FileData From Mng_VerDetail Where SysID = @SysID ");
            SqlParameter[] parameters = {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            object obj = DBHelpSQL.GetObject(strSql.ToString(), parameters);
            if (obj == null)
            {
                return null;
            }
            else
            {
                return (byte[])obj;
            }
        }

        /// <summary>
        /// 保存二进制文件
        /// </summary>
        public bool SaveFileData(Guid? sysID, byte[] arrData)
        {
            // Add does not write FileData, so bytes are stored by this update on an existing row;
            // when no row has the SysID it returns false. The Image type carries the whole array
            // in one parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_VerDetail Set ");
            strSql.Append(" FileData = @FileData ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = { 
				                            new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                                            new SqlParameter("@FileData",SqlDbType.Image)};
            parameters[0].Value = sysID;
            parameters[1].Value = arrData;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// Caching数据源
        /// </summary>
        private CacheItemPolicy GetMngVerDetailInfoPolicy()
        {
            // Both tables are named because every cached read joins Mng_VerDetail with Mng_Ver;
            // DBHelpSQL builds the policy from these names.
            List<string> listKey = new List<string> { "Mng_Ver", "Mng_VerDetail" };
            return DBHelpSQL.GetCacheItemPolicy(listKey);
        }

        /// <summary>
        /// 转换对象
        /// </summary>
        private void TransData(MngVerDetailInfo model, DataRow drRow)
        {
            // VerNo and VerType belong to the joined Mng_Ver row; a NULL VerType leaves the
            // model's default.
            model.VerNo = drRow["VerNo"].ToString();
            if (drRow["VerType"].ToString() != "")
            {
                model.VerType = int.Parse(drRow["VerType"].ToString());
            }
        }

        /// <summary>
        /// 获取所有可查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns an empty list, so no query fields are offered for this table.
            return new List<HTQueryField>();
        }
        /// <summary>
        /// 获取所有可排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Returns an empty list, so no sort fields are offered for this table.
            return new List<HTSortField>();
        }

        /// <summary>
        /// 获取SELECT SQL
        /// </summary>
        private String GetSelectSQL()
        {
            // Column list shared by both list queries; its names are the ones TransData reads, and
            // FileData is left out.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Mng_VerDetail.SysID ");
            strSql.Append(" ,Mng_VerDetail.RowStatus ");
            strSql.Append(" ,Mng_VerDetail.RowUDTime ");
            strSql.Append(" ,Mng_VerDetail.Ver ");
            strSql.Append(" ,Mng_VerDetail.FileName ");
            strSql.Append(" ,Mng_VerDetail.FileCode ");
            strSql.Append(" ,Mng_VerDetail.ShowIndex ");
            strSql.Append(" ,Mng_VerDetail.Project ");
            strSql.Append(" ,Mng_VerDetail.Part ");
            strSql.Append(" ,Mng_VerDetail.CreateBy ");
            strSql.Append(" ,Mng_VerDetail.CreateDay ");
            strSql.Append(" ,Mng_VerDetail.ModifyBy ");
            strSql.Append(" ,Mng_VerDetail.ModifyDay ");
            strSql.Append(" ,Mng_VerDetail.Remark ");
            strSql.Append(" ,Mng_Ver.VerNo ");
            strSql.Append(" ,Mng_Ver.VerType ");
            return strSql.ToString();
        }
        /// <summary>
        /// 获取FROM SQL
        /// </summary>
        private String GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Comma join of the two tables; the join condition lives in GetWhereSQL, so these two
            // pieces must always be used together.
            strSql.Append(" From Mng_VerDetail ,Mng_Ver ");
            return strSql.ToString();
        }
        /// <summary>
        /// 获取WHERE SQL
        /// </summary>
        private String GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Joins each detail to its version and hides rows that are not Available; a detail
            // whose Ver has no Mng_Ver row is never returned by the list queries.
            strSql.Append(" Where Mng_VerDetail.Ver = Mng_Ver.SysID ");
            strSql.Append(" And Mng_VerDetail.RowStatus = " + Convert.ToInt32(HTRowStatus.Available).ToString());
            return strSql.ToString();
        }
        /// <summary>
        /// 获取ORDER SQL
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Default order: VerNo descending, then ShowIndex ascending within each version. The
            // text already starts with Order By, so it can be placed directly inside Row_Number's
            // Over clause.
            strSql.Append(" Order By Mng_Ver.VerNo Desc ,Mng_VerDetail.ShowIndex ");
            return strSql.ToString();
        }
        #endregion
    }
}
