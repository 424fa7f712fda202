/*
 * Reads and writes rows of the Mng_Navigate table through the static DBHelpSQL helper, building
 * parameterised SQL text for each call. Add, Update, Sort, Delete and Remove send their statements
 * straight to the database. Reads go through GetModelList, which returns only rows whose RowStatus
 * is Normal and turns each DataRow into a MngNavigateInfo via TransData. GetModel and GetModelAll
 * sit in front of GetModelList and, when DBHelpSQL.IsDBCache is on, keep their results in
 * MemoryCache.Default under keys built from the _strCacheKey fields. Booleans are stored as
 * 'Y'/'N' chars and mapped back on read.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Runtime.Caching;

using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据库操作类 [Mng_Navigate]
    /// </summary>
    [DBInfo("Mng_Navigate")]
    public class DALMngNavigate : MIROVIA.IDAL.IDALMngNavigate
    {
        #region 构造

        /// <summary>
        /// 构造函数，必须实现
        /// </summary>
        public DALMngNavigate()
        {
        } 

        #endregion 构造

        /// <summary>
        /// 判断记录是否存在
        /// </summary>
        public Boolean Exists(Guid sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_Navigate");
            // The Normal status is written into the SQL as its integer value, so a logically
            // deleted row (see Delete) counts as not existing even though it is still in the
            // table.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            // The returned count is read by DBHelpSQL.Exists, and its result is returned
            // unchanged.
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 添加单据得记录
        /// </summary>
        public void Add(MngNavigateInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Mng_Navigate( ");
            strSql.Append(" SysID ,NavigateName ,NavigateImage ,IsActive ,IsDefault ,ShowIndex ,CreateBy ,ModifyBy ,Remark");
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ,@NavigateName ,@NavigateImage ,@IsActive ,@IsDefault ,@ShowIndex ,@CreateBy ,@ModifyBy ,@Remark");
            // RowStatus is not a parameter, so a new row always starts with the Normal status
            // regardless of the model's RowStatus value.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // RowUDTime, CreateDay and ModifyDay all take the database server's clock, and the
            // model's date fields are ignored.
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");

            // The order of this array matters, because the code below fills it by index; index 0
            // is SysID and index 8 is Remark.
            SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@NavigateName", SqlDbType.NVarChar,50) ,            
                    new SqlParameter("@NavigateImage", SqlDbType.Image) ,            
                    new SqlParameter("@IsActive", SqlDbType.Char,1) ,            
                    new SqlParameter("@IsDefault", SqlDbType.Char,1) ,            
                    new SqlParameter("@ShowIndex", SqlDbType.Int,4) ,            
                    new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,            
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.NavigateName != null && model.NavigateName.ToString() != "")
            {
                parameters[1].Value = model.NavigateName;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.NavigateImage != null && model.NavigateImage.ToString() != "")
            {
                parameters[2].Value = model.NavigateImage;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.IsActive.ToString() != "")
            {
                // A true value is stored as "Y" and false as "N"; TransData reads "Y" in either
                // case as true.
                parameters[3].Value = model.IsActive ? "Y" : "N";
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.IsDefault.ToString() != "")
            {
                parameters[4].Value = model.IsDefault ? "Y" : "N";
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                parameters[5].Value = model.ShowIndex;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[6].Value = model.CreateBy;
            }
            else
            {
                parameters[6].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[7].Value = model.ModifyBy;
            }
            else
            {
                parameters[7].Value = DBNull.Value;
            }
            if (model.Remark != null && model.Remark.ToString() != "")
            {
                parameters[8].Value = model.Remark;
            }
            else
            {
                parameters[8].Value = DBNull.Value;
            }

            // Both CreateBy and ModifyBy are set from the model here, while later changes through
            // Update, Sort and Delete only touch ModifyBy.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);

        }

        /// <summary>
        /// 更新记录
        /// </summary>
        public Boolean Update(MngNavigateInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            // ShowIndex, CreateBy and CreateDay are left unchanged here; ShowIndex is changed only
            // through Sort.
            strSql.Append(" Update Mng_Navigate Set ");
            strSql.Append(" NavigateName = @NavigateName ");
            strSql.Append(" ,NavigateImage = @NavigateImage ");
            strSql.Append(" ,IsActive = @IsActive ");
            strSql.Append(" ,IsDefault = @IsDefault ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // There is no RowStatus filter, so a row that Delete has marked as deleted can still
            // be updated.
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = new SqlParameter[]{
			        new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16),
			        new SqlParameter("@NavigateName",SqlDbType.NVarChar,50),
			        new SqlParameter("@NavigateImage",SqlDbType.Image),
			        new SqlParameter("@IsActive",SqlDbType.Char,1),
			        new SqlParameter("@IsDefault",SqlDbType.Char,1),
			        new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50),
			        new SqlParameter("@Remark",SqlDbType.NVarChar,200)};

            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.NavigateName.ToString() != "")
            {
                parameters[1].Value = model.NavigateName;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.NavigateImage != null && model.NavigateImage.ToString() != "")
            {
                parameters[2].Value = model.NavigateImage;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.IsActive.ToString() != "")
            {
                parameters[3].Value = model.IsActive ? "Y" : "N";
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.IsDefault.ToString() != "")
            {
                parameters[4].Value = model.IsDefault ? "Y" : "N";
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[5].Value = model.ModifyBy;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }
            if (model.Remark != null && model.Remark.ToString() != "")
            {
                parameters[6].Value = model.Remark;
            }
            else
            {
                parameters[6].Value = DBNull.Value;
            }

            // Returns true when the value from ExecSQL is above zero, for example when a row with
            // this SysID matched.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        public Boolean Sort(MngNavigateInfo model)
        {     
            // Changes only the ordering value plus the modify audit fields. GetModelList sorts by
            // ShowIndex by default, so this decides the order that callers see.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_Navigate Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),            
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
                    new SqlParameter("@ShowIndex", SqlDbType.Int,4)};
            // The values are assigned directly with no empty-string checks, unlike in Add and
            // Update.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;
            // As in Update, there is no RowStatus filter, so deleted rows can be reordered as
            // well.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据（逻辑删除）
        /// </summary>
        public Boolean Delete(MngNavigateInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_Navigate Set ");
            // A logical delete: the row stays in the table, but Exists and GetModelList filter on
            // the Normal status and so stop returning it.
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),            
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            // Returns true only when the value from ExecSQL is above zero.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据（物理删除）
        /// </summary>
        public Boolean Remove(Guid sysID)
        {
            StringBuilder strSql = new StringBuilder();
            // A physical delete by SysID with no status filter, so it also removes rows that
            // Delete has already marked.
            strSql.Append(" Delete Mng_Navigate  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 转换
        /// </summary>
        /// <returns></returns>
        private MngNavigateInfo TransData(DataRow drRow)
        {
            MngNavigateInfo searchInfo = new MngNavigateInfo();

            // A DBNull column gives an empty string from ToString, so each of these checks leaves
            // the model's default in place for a null column.
            if (drRow["SysID"].ToString() != "")
            {
                searchInfo.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                searchInfo.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                searchInfo.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            // String columns are copied without a check, so a null NavigateName, CreateBy,
            // ModifyBy or Remark becomes an empty string.
            searchInfo.NavigateName = drRow["NavigateName"].ToString();
            if (drRow["NavigateImage"].ToString() != "")
            {
                // The Image column is read as a byte array; a null value fails the check above and
                // is skipped.
                searchInfo.NavigateImage = (byte[])drRow["NavigateImage"];
            }
            // A "y" or "Y" value gives true, and any other value, including null, gives false.
            if (drRow["IsActive"].ToString() != "" && drRow["IsActive"].ToString().ToUpper() == "Y")
            {
                searchInfo.IsActive = true;
            }
            else
            {
                searchInfo.IsActive = false;
            }
            if (drRow["IsDefault"].ToString() != "" && drRow["IsDefault"].ToString().ToUpper() == "Y")
            {
                searchInfo.IsDefault = true;
            }
            else
            {
                searchInfo.IsDefault = false;
            }
            // ShowIndex is parsed from its text form, so a null column leaves the model's default
            // value.
            if (drRow["ShowIndex"].ToString() != "")
            {
                searchInfo.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            }
            searchInfo.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                searchInfo.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
            searchInfo.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                searchInfo.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
            searchInfo.Remark = drRow["Remark"].ToString();

            return searchInfo;
        }

        /// <summary>
        /// 得到缓存数据过期策略
        /// </summary>
        /// <returns></returns>
        private CacheItemPolicy GetMngNavigateInfoPolicy()
        {
            // The table name is the single change path handed to DBHelpSQL.GetCacheItemPolicy for
            // both the single-row and all-rows cache entries.
            List<string> changePaths = new List<string> { "Mng_Navigate" };

            return MIROVIA.DBUtility.DBHelpSQL.GetCacheItemPolicy(changePaths);
        }

        #region 缓存读取

        /// <summary>
        /// 缓存（单条数据）
        /// </summary>
        private string _strCacheKey = "CacheKey_MngNavigateInfo_";
        /// <summary>
        /// 缓存（所有数据）
        /// </summary>
        private string _strCacheKey_All = "CacheKey_MngNavigateInfo_All";

        /// <summary>
        /// 根据唯一标识获得数据
        /// </summary>
        /// <param name="sysID">唯一标识</param>
        public MngNavigateInfo GetModel(Guid sysID)
        {
            //获取缓存
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            // The key is the prefix plus the upper-cased Guid text, so the same id always maps to
            // one entry whatever its letter case.
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache)
            {
                // The cache is consulted only when IsDBCache is on; otherwise every call queries
                // the database.
                if (cache[strCacheKey] != null)
                {
                    return cache[strCacheKey] as MngNavigateInfo;
                }
            }

            StringBuilder strSql = new StringBuilder();
            // Only a WHERE fragment is built here; GetModelList adds it after its own RowStatus
            // condition with "And", so a logically deleted id yields null.
            strSql.Append(" Mng_Navigate.SysID = @SysID ");
            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            sqlParameters[0].Value = sysID; 

            // An empty sort string makes GetModelList fall back to ordering by ShowIndex.
            List<MngNavigateInfo> recordInfos = GetModelList(strSql.ToString(), "", sqlParameters);

            // Only a found row is cached, so a lookup for a missing or deleted id queries the
            // database again on every call.
            if (recordInfos.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    //写入缓存
                    cache.Set(strCacheKey, recordInfos[0], GetMngNavigateInfoPolicy());
                }
                return recordInfos[0];
            }
            else
            {
                // Null means no row with this SysID and a Normal status was found.
                return null;
            }
        }

        /// <summary>
        /// 选择所有数据
        /// </summary>
        public List<MngNavigateInfo> GetModelAll()
        {
            //获取缓存
            string strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache)
            {
                if (cache[strCacheKey] != null)
                {
                    return cache[strCacheKey] as List<MngNavigateInfo>;
                }
            }

            string filter = "";

            List<MngNavigateInfo> recordInfos = GetModelList(filter);

            // The list is cached even when it is empty, so one empty result is served from the
            // cache until that entry is replaced or removed.
            if (DBHelpSQL.IsDBCache)
            {
                //写入缓存
                cache.Set(strCacheKey, recordInfos, GetMngNavigateInfoPolicy());
            }
            return recordInfos;
        }

        /// <summary>
        /// 根据符合条件的数据
        /// </summary>
        /// <returns></returns>
        private List<MngNavigateInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Mng_Navigate.SysID ,Mng_Navigate.RowStatus ,Mng_Navigate.RowUDTime ,Mng_Navigate.NavigateName ,Mng_Navigate.NavigateImage ,Mng_Navigate.IsActive ,Mng_Navigate.IsDefault ,Mng_Navigate.ShowIndex ,Mng_Navigate.CreateBy ,Mng_Navigate.CreateDay ,Mng_Navigate.ModifyBy ,Mng_Navigate.ModifyDay ,Mng_Navigate.Remark");
            strSql.Append(" From dbo.Mng_Navigate");
            // Every read made through this method is limited to rows with the Normal status;
            // callers cannot include deleted rows.
            strSql.Append(" Where Mng_Navigate.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // The caller's text is added as written after "And", so it must be a valid condition
            // over Mng_Navigate columns, with any values bound through sqlParameters as GetModel
            // does.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" And " + strWhere);
            }

            // A caller's sort string replaces the default ordering completely; it is not added to
            // it.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                // With no sort given, rows come back in ascending ShowIndex order, the value that
                // Sort sets.
                strSql.Append(" Order By Mng_Navigate.ShowIndex ");
            }

            DataSet dsSearch = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngNavigateInfo> recordInfos = new List<MngNavigateInfo>();

            // Only the first table of the DataSet is read, and each row goes through TransData, so
            // an empty result gives an empty list rather than null.
            foreach (DataRow drRow in dsSearch.Tables[0].Rows)
            {
                recordInfos.Add(TransData(drRow));
            }

            return recordInfos;
        } 

        #endregion 缓存读取
    }
}
