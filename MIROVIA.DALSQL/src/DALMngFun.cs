/*
 * Reads and writes rows of the Mng_Fun table in SQL Server through DBHelpSQL, mapping each row to
 * and from a MngFunInfo model. Writes build parameterized INSERT or UPDATE text, store the flag
 * fields as 'Y'/'N' chars and stamp times with the server's GetDate(). Delete only marks
 * RowStatus, while Remove erases the row. Every read goes through the private GetModelList, which
 * keeps rows whose RowStatus is Available, orders them by ShowIndex unless told otherwise and
 * turns each DataRow into a model with TransData. GetModel, GetModelByFunNo and GetModelAll keep
 * their results in MemoryCache.Default when DBHelpSQL.IsDBCache is set, under keys built from the
 * prefix fields and with an expiry policy tied to the Mng_Fun table name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Caching;
using MIROVIA.Model;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    ///数据访问SQLServer:DALMngFun
    /// </summary>
    [DBInfo("Mng_Fun")]
    public class DALMngFun : MIROVIA.IDAL.IDALMngFun
    {
        /// <summary>
        ///构造函数
        /// </summary>
        public DALMngFun()
        { }
        /// <summary>
        ///当前对象的【缓存主键】
        /// </summary>
        private string _strCacheKey = "CacheKey_MngFunInfo_";

        /// <summary>
        /// Prefix for entries looked up by function number. GetModelByFunNo appends the upper-cased
        /// number straight after it, so "ab1" and "AB1" share one entry.
        /// </summary>
        private string _strCacheKey_FunNo = "CacheKey_MngFunInfo_FunNo";

        /// <summary>
        /// A single fixed key that holds the whole list from GetModelAll, not a prefix.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_MngFunInfo_All";


        #region  BasicMethod

        /// <summary>
        // 判断是否存在该记录
        /// </summary>
        public bool Exists(System.Guid sysID)
        {
            // Counts rows with this SysID that are still Available, so a row marked deleted by
            // Delete counts as missing. The status goes into the SQL text as its integer value,
            // while SysID goes in as a parameter, and the query is handed to DBHelpSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Mng_Fun");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Available).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        // 增加一条数据
        /// </summary>
        public void Add(MngFunInfo model)
        {
            // Inserts one row with the caller's SysID; no key is generated here, so the model must
            // already carry it. RowStatus is fixed to Available, and RowUDTime, CreateDay and
            // ModifyDay all take the database server's GetDate(), so any dates on the model are
            // ignored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Mng_Fun( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,FunNo ,FunName ,FunImage ,RowParent ,FunType ,IsActive ,Ver10Active ,Ver20Active ,Ver31Active ,Ver32Active ,FunDll ,FunClass ,FunParam ,ShowIndex ,CreateBy ,ModifyBy ,Remark");
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@FunNo ,@FunName ,@FunImage ,@RowParent ,@FunType ,@IsActive ,@Ver10Active ,@Ver20Active ,@Ver31Active ,@Ver32Active ,@FunDll ,@FunClass ,@FunParam ,@ShowIndex ,@CreateBy ,@ModifyBy ,@Remark");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Available).ToString());
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");

            // The parameters[n] assignments below index into this array. Each index must match a
            // position here, not the column order in the SQL text.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,             
                    new SqlParameter("@FunNo",SqlDbType.VarChar,50) ,            
                    new SqlParameter("@FunName",SqlDbType.VarChar,50) ,            
                    new SqlParameter("@FunImage",SqlDbType.Image) ,            
                    new SqlParameter("@RowParent",SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@FunType",SqlDbType.Int,4) ,            
                    new SqlParameter("@IsActive",SqlDbType.Char,1) ,            
                    new SqlParameter("@Ver10Active",SqlDbType.Char,1) ,            
                    new SqlParameter("@Ver20Active",SqlDbType.Char,1) ,            
                    new SqlParameter("@Ver31Active",SqlDbType.Char,1) ,            
                    new SqlParameter("@Ver32Active",SqlDbType.Char,1) ,            
                    new SqlParameter("@FunDll",SqlDbType.VarChar,100) ,            
                    new SqlParameter("@FunClass",SqlDbType.VarChar,100) ,            
                    new SqlParameter("@FunParam",SqlDbType.VarChar,100) ,            
                    new SqlParameter("@ShowIndex",SqlDbType.Int,4) ,            
                    new SqlParameter("@CreateBy",SqlDbType.NVarChar,50) ,            
                    new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50) ,            
                    new SqlParameter("@Remark",SqlDbType.NVarChar,200)             
              
			};
            // Each value whose text form is empty, such as an empty string or a nullable without a
            // value, is sent as DBNull, so the column gets NULL instead of ''. A plain Guid or
            // number never prints as empty, so such a value is always sent as is.
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.FunNo.ToString() != "")
            {
                parameters[1].Value = model.FunNo;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.FunName.ToString() != "")
            {
                parameters[2].Value = model.FunName;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.FunImage.ToString() != "")
            {
                parameters[3].Value = model.FunImage;
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.RowParent.ToString() != "")
            {
                parameters[4].Value = model.RowParent;
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.FunType.ToString() != "")
            {
                parameters[5].Value = model.FunType;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }
            // The flags are used directly as if conditions, so they are bools whose ToString is
            // "True" or "False", and the DBNull branch is never taken. True is written as "Y" and
            // false as "N", which TransData reads back; the four version flags below follow the
            // same pattern.
            if (model.IsActive.ToString() != "")
            {
                if (model.IsActive)
                {
                    parameters[6].Value = "Y";
                }
                else
                {
                    parameters[6].Value = "N";
                }
            }
            else
            {
                parameters[6].Value = DBNull.Value;
            }
            if (model.Ver10Active.ToString() != "")
            {
                if (model.Ver10Active)
                {
                    parameters[7].Value = "Y";
                }
                else
                {
                    parameters[7].Value = "N";
                }
            }
            else
            {
                parameters[7].Value = DBNull.Value;
            }
            if (model.Ver20Active.ToString() != "")
            {
                if (model.Ver20Active)
                {
                    parameters[8].Value = "Y";
                }
                else
                {
                    parameters[8].Value = "N";
                }
            }
            else
            {
                parameters[8].Value = DBNull.Value;
            }
            if (model.Ver31Active.ToString() != "")
            {
                if (model.Ver31Active)
                {
                    parameters[9].Value = "Y";
                }
                else
                {
                    parameters[9].Value = "N";
                }
            }
            else
            {
                parameters[9].Value = DBNull.Value;
            }
            if (model.Ver32Active.ToString() != "")
            {
                if (model.Ver32Active)
                {
                    parameters[10].Value = "Y";
                }
                else
                {
                    parameters[10].Value = "N";
                }
            }
            else
            {
                parameters[10].Value = DBNull.Value;
            }
            if (model.FunDll.ToString() != "")
            {
                parameters[11].Value = model.FunDll;
            }
            else
            {
                parameters[11].Value = DBNull.Value;
            }
            if (model.FunClass.ToString() != "")
            {
                parameters[12].Value = model.FunClass;
            }
            else
            {
                parameters[12].Value = DBNull.Value;
            }
            if (model.FunParam.ToString() != "")
            {
                parameters[13].Value = model.FunParam;
            }
            else
            {
                parameters[13].Value = DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                parameters[14].Value = model.ShowIndex;
            }
            else
            {
                parameters[14].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[15].Value = model.CreateBy;
            }
            else
            {
                parameters[15].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[16].Value = model.ModifyBy;
            }
            else
            {
                parameters[16].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[17].Value = model.Remark;
            }
            else
            {
                parameters[17].Value = DBNull.Value;
            }

            // Unlike Update, this discards the affected-row count and returns nothing.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        // 更新一条数据
        /// </summary>
        public bool Update(MngFunInfo model)
        {
            // Overwrites every editable column of the row with this SysID from the model.
            // ShowIndex, CreateBy, CreateDay and RowStatus are not in the SET list, so ordering
            // goes through Sort and status through Delete. The WHERE clause does not test
            // RowStatus, so a row already marked deleted is still updated.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_Fun Set ");
            strSql.Append(" FunNo = @FunNo ");
            strSql.Append(" ,FunName = @FunName ");
            strSql.Append(" ,FunImage = @FunImage ");
            strSql.Append(" ,RowParent = @RowParent ");
            strSql.Append(" ,FunType = @FunType ");
            strSql.Append(" ,IsActive = @IsActive ");
            strSql.Append(" ,Ver10Active = @Ver10Active ");
            strSql.Append(" ,Ver20Active = @Ver20Active ");
            strSql.Append(" ,Ver31Active = @Ver31Active ");
            strSql.Append(" ,Ver32Active = @Ver32Active ");
            strSql.Append(" ,FunDll = @FunDll ");
            strSql.Append(" ,FunClass = @FunClass ");
            strSql.Append(" ,FunParam = @FunParam ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            // ShowIndex and CreateBy are absent here, so ModifyBy and Remark sit at 14 and 15 and
            // the indexes differ from Add's.
            SqlParameter[] parameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@FunNo",SqlDbType.VarChar,50) ,            
                    new SqlParameter("@FunName",SqlDbType.VarChar,50) ,            
                    new SqlParameter("@FunImage",SqlDbType.Image) ,            
                    new SqlParameter("@RowParent",SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@FunType",SqlDbType.Int,4) ,            
                    new SqlParameter("@IsActive",SqlDbType.Char,1) ,            
                    new SqlParameter("@Ver10Active",SqlDbType.Char,1) ,            
                    new SqlParameter("@Ver20Active",SqlDbType.Char,1) ,            
                    new SqlParameter("@Ver31Active",SqlDbType.Char,1) ,            
                    new SqlParameter("@Ver32Active",SqlDbType.Char,1) ,            
                    new SqlParameter("@FunDll",SqlDbType.VarChar,100) ,            
                    new SqlParameter("@FunClass",SqlDbType.VarChar,100) ,            
                    new SqlParameter("@FunParam",SqlDbType.VarChar,100) ,            
                    new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50) ,            
                    new SqlParameter("@Remark",SqlDbType.NVarChar,200)             };
            // A SysID whose text form is empty becomes NULL. Under the default ANSI_NULLS setting,
            // SysID = NULL matches nothing, so Update then returns false.
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.FunNo.ToString() != "")
            {
                parameters[1].Value = model.FunNo;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.FunName.ToString() != "")
            {
                parameters[2].Value = model.FunName;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.FunImage.ToString() != "")
            {
                parameters[3].Value = model.FunImage;
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.RowParent.ToString() != "")
            {
                parameters[4].Value = model.RowParent;
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.FunType.ToString() != "")
            {
                parameters[5].Value = model.FunType;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }
            if (model.IsActive.ToString() != "")
            {
                if (model.IsActive)
                {
                    parameters[6].Value = "Y";
                }
                else
                {
                    parameters[6].Value = "N";
                }
            }
            else
            {
                parameters[6].Value = DBNull.Value;
            }
            if (model.Ver10Active.ToString() != "")
            {
                if (model.Ver10Active)
                {
                    parameters[7].Value = "Y";
                }
                else
                {
                    parameters[7].Value = "N";
                }
            }
            else
            {
                parameters[7].Value = DBNull.Value;
            }
            if (model.Ver20Active.ToString() != "")
            {
                if (model.Ver20Active)
                {
                    parameters[8].Value = "Y";
                }
                else
                {
                    parameters[8].Value = "N";
                }
            }
            else
            {
                parameters[8].Value = DBNull.Value;
            }
            if (model.Ver31Active.ToString() != "")
            {
                if (model.Ver31Active)
                {
                    parameters[9].Value = "Y";
                }
                else
                {
                    parameters[9].Value = "N";
                }
            }
            else
            {
                parameters[9].Value = DBNull.Value;
            }
            if (model.Ver32Active.ToString() != "")
            {
                if (model.Ver32Active)
                {
                    parameters[10].Value = "Y";
                }
                else
                {
                    parameters[10].Value = "N";
                }
            }
            else
            {
                parameters[10].Value = DBNull.Value;
            }
            if (model.FunDll.ToString() != "")
            {
                parameters[11].Value = model.FunDll;
            }
            else
            {
                parameters[11].Value = DBNull.Value;
            }
            if (model.FunClass.ToString() != "")
            {
                parameters[12].Value = model.FunClass;
            }
            else
            {
                parameters[12].Value = DBNull.Value;
            }
            if (model.FunParam.ToString() != "")
            {
                parameters[13].Value = model.FunParam;
            }
            else
            {
                parameters[13].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[14].Value = model.ModifyBy;
            }
            else
            {
                parameters[14].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[15].Value = model.Remark;
            }
            else
            {
                parameters[15].Value = DBNull.Value;
            }

            // True only when ExecSQL reports at least one affected row, so an unknown SysID gives
            // false.
            int iAffectRow = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return (iAffectRow > 0 ? true : false);
        }

        /// <summary>
        // 排序
        /// </summary>
        public bool Sort(MngFunInfo model)
        {
            // Changes only ShowIndex plus the modify stamp; ShowIndex is the column GetModelList
            // sorts on by default. Values are copied straight from the model without the DBNull
            // mapping that Add and Update apply. RowStatus is not checked, so deleted rows can be
            // re-ordered too.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_Fun Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            // The array order differs from the SQL text; SqlClient binds the parameters by name,
            // so the order does not matter.
            SqlParameter[] parameters = { 
                    new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16) ,                  
                    new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50) ,                  
                    new SqlParameter("@ShowIndex",SqlDbType.Int,4)             
			};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;

            int iAffectRow = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return (iAffectRow > 0 ? true : false);
        }
        /// <summary>
        // 删除一条数据
        /// </summary>
        public bool Delete(MngFunInfo model)
        {
            // Soft delete: the row stays in the table with RowStatus set to Delete, so Exists and
            // every read through GetModelList stop returning it, while Remove can still erase it.
            // ModifyBy records who made the change, and ModifyDay and RowUDTime take the server
            // time.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Mng_Fun Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = { 
                    new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16) ,
                    new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)               
			};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            int iAffectRow = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return (iAffectRow > 0 ? true : false);
        }

        /// <summary>
        // 彻底删除一条数据
        /// </summary>
        public bool Remove(System.Guid sysID)
        {
            // Physically deletes the row with this SysID whatever its RowStatus, so the row cannot
            // be brought back by changing its status afterwards.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Mng_Fun  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = { 
                    new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)               
			};
            parameters[0].Value = sysID;

            int iAffectRow = DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
            return (iAffectRow > 0 ? true : false);
        }

        #endregion  BasicMethod

        #region  ExtensionMethod

        /// <summary>
        /// 将查询结果转换为对象Model
        /// </summary>
        private MngFunInfo TransData(DataRow drRow)
        {
            // Builds a model from one row of the select in GetModelList. Database NULLs arrive as
            // DBNull, whose ToString is empty, so a guarded column left NULL keeps the model's
            // default value.
            MngFunInfo model = new MngFunInfo();
            if (drRow["SysID"].ToString() != "")
            {
                // Guid and number columns are parsed from their text rather than cast, so each
                // value makes a round trip through a string.
                model.SysID = System.Guid.Parse(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                // DateTime.Parse reads text produced under the current culture, so this round trip
                // relies on formatting and parsing using the same culture.
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            // Unguarded string columns turn NULL into an empty string. This mirrors Add and
            // Update, which write an empty string as NULL.
            model.FunNo = drRow["FunNo"].ToString();
            model.FunName = drRow["FunName"].ToString();
            if (drRow["FunImage"].ToString() != "")
            {
                // The image column is cast directly, so any non-NULL value must already be a byte
                // array.
                model.FunImage = (byte[])drRow["FunImage"];
            }
            if (drRow["RowParent"].ToString() != "")
            {
                model.RowParent = System.Guid.Parse(drRow["RowParent"].ToString());
            }
            if (drRow["FunType"].ToString() != "")
            {
                model.FunType = int.Parse(drRow["FunType"].ToString());
            }
            // Only 'Y', in either case, gives true; 'N', NULL or any other text gives false. For
            // example, a stored 'y' reads as true and ' ' reads as false.
            if ((drRow["IsActive"].ToString() != "") && (drRow["IsActive"].ToString().ToUpper() == "Y"))
            {
                model.IsActive = true;
            }
            else
            {
                model.IsActive = false;
            }
            if ((drRow["Ver10Active"].ToString() != "") && (drRow["Ver10Active"].ToString().ToUpper() == "Y"))
            {
                model.Ver10Active = true;
            }
            else
            {
                model.Ver10Active = false;
            }
            if ((drRow["Ver20Active"].ToString() != "") && (drRow["Ver20Active"].ToString().ToUpper() == "Y"))
            {
                model.Ver20Active = true;
            }
            else
            {
                model.Ver20Active = false;
            }
            if ((drRow["Ver31Active"].ToString() != "") && (drRow["Ver31Active"].ToString().ToUpper() == "Y"))
            {
                model.Ver31Active = true;
            }
            else
            {
                model.Ver31Active = false;
            }
            if ((drRow["Ver32Active"].ToString() != "") && (drRow["Ver32Active"].ToString().ToUpper() == "Y"))
            {
                model.Ver32Active = true;
            }
            else
            {
                model.Ver32Active = false;
            }
            model.FunDll = drRow["FunDll"].ToString();
            model.FunClass = drRow["FunClass"].ToString();
            model.FunParam = drRow["FunParam"].ToString();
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

            return model;
        }
        #endregion  ExtensionMethod

        #region  CacheMethod
        /// <summary>
        /// 默认的缓存策略
        /// </summary>
        private CacheItemPolicy GetMngFunInfoPolicy()
        {
            // Every cache entry in this class uses this policy, which DBHelpSQL builds from the
            // Mng_Fun table name.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "Mng_Fun" });
        }
        /// <summary>
        // 获取一个对象实体（用主键）
        /// </summary>
        public MngFunInfo GetModel(System.Guid sysID)
        {
            //从缓存获取数据（第一查找数据）
            string cacheKey = _strCacheKey + sysID.ToString().ToUpper();
            // MemoryCache.Default is process-wide, so entries are shared by all instances, and the
            // cached model object itself is handed to each caller; changing a returned model
            // changes what later callers get. For example, sysID
            // 3f2504e0-4f89-11d3-9a0c-0305e82c3301 gives the key
            // CacheKey_MngFunInfo_3F2504E0-4F89-11D3-9A0C-0305E82C3301.
            ObjectCache cache = MemoryCache.Default;
            // The cache is consulted only while DBHelpSQL.IsDBCache is on; when it is off, every
            // call queries the database.
            if (DBHelpSQL.IsDBCache && (cache[cacheKey] != null))
            {
                return (MngFunInfo)cache[cacheKey];
            }

            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" Mng_Fun.SysID = @SysID ");
            SqlParameter[] parameters ={
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            // The filter is passed as SQL text with its value in a parameter. GetModelList adds
            // the Available check, so a soft-deleted row gives null.
            List<MngFunInfo> listModels = GetModelList(strWhere.ToString(), "", parameters);
            // Only a found row is cached. A missing SysID is not remembered, so repeated lookups
            // of it each hit the database.
            if (listModels.Count > 0)
            {
                //写入缓存（第二次获取数据）
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(cacheKey, listModels[0], GetMngFunInfoPolicy());
                }

                return listModels[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Follows the same flow as GetModel but is keyed on FunNo. The cache key is upper-cased
        /// while the query uses strFunNo as given, so whether "ab1" finds a row stored as "AB1"
        /// depends on the column's collation. Once either spelling has been loaded, both share one
        /// cache entry. A null strFunNo throws at ToUpper.
        /// </summary>
        public MngFunInfo GetModelByFunNo(string strFunNo)
        {
            //从缓存获取数据（第一查找数据）
            string cacheKey = _strCacheKey_FunNo + strFunNo.ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && (cache[cacheKey] != null))
            {
                return (MngFunInfo)cache[cacheKey];
            }

            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" Mng_Fun.FunNo = @FunNo ");
            SqlParameter[] parameters ={
					new SqlParameter("@FunNo", SqlDbType.VarChar,50)			};
            parameters[0].Value = strFunNo;

            List<MngFunInfo> listModels = GetModelList(strWhere.ToString(), "", parameters);
            if (listModels.Count > 0)
            {
                //写入缓存（第二次获取数据）
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(cacheKey, listModels[0], GetMngFunInfoPolicy());
                }

                // If several Available rows share the number, the first in ShowIndex order is the
                // one returned and cached.
                return listModels[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns every Available row in ShowIndex order, cached as one list under the fixed key.
        /// </summary>
        public List<MngFunInfo> GetModelAll()
        {
            //从缓存获取数据（第一查找数据）
            string cacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && (cache[cacheKey] != null))
            {
                return (List<MngFunInfo>)cache[cacheKey];
            }

            List<MngFunInfo> listModels = GetModelList();

            //写入缓存
            if (DBHelpSQL.IsDBCache)
            {
                // An empty list is cached too, so rows added later are not seen until the policy
                // drops the entry. The same List instance goes to every caller, so adding to it or
                // removing from it alters the cached copy.
                cache.Set(cacheKey, listModels, GetMngFunInfoPolicy());
            }
            return listModels;

        }
        #endregion  CacheMethod

        #region  Method

        /// <summary>
        ///通用方法：获得数据列表
        /// </summary>
        private List<MngFunInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds one SELECT over the fixed column list that TransData indexes by name. A
            // column dropped here would make the DataRow indexer throw inside TransData.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Mng_Fun.SysID ,Mng_Fun.RowStatus ,Mng_Fun.RowUDTime ,Mng_Fun.FunNo ,Mng_Fun.FunName ,Mng_Fun.FunImage ,Mng_Fun.RowParent ,Mng_Fun.FunType ,Mng_Fun.IsActive ,Mng_Fun.Ver10Active ,Mng_Fun.Ver20Active ,Mng_Fun.Ver31Active ,Mng_Fun.Ver32Active ,Mng_Fun.FunDll ,Mng_Fun.FunClass ,Mng_Fun.FunParam ,Mng_Fun.ShowIndex ,Mng_Fun.CreateBy ,Mng_Fun.CreateDay ,Mng_Fun.ModifyBy ,Mng_Fun.ModifyDay ,Mng_Fun.Remark");
            strSql.Append(" From dbo.Mng_Fun");
            // The Available filter is always applied, so no caller can read soft-deleted rows
            // through this method.
            strSql.Append(" Where Mng_Fun.RowStatus = " + Convert.ToInt32(HTRowStatus.Available).ToString());
            // strWhere is appended as raw SQL after And, so callers pass their values through
            // sqlParameters, as GetModel and GetModelByFunNo do. strSort is likewise inserted
            // verbatim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" And " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                // The default order is ShowIndex, the value Sort changes.
                strSql.Append(" Order By Mng_Fun.ShowIndex ");
            }

            // Only the first table of the DataSet is read, and an empty result yields an empty
            // list rather than null.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngFunInfo> listModels = new List<MngFunInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModels.Add(TransData(dr));
            }
            return listModels;
        }

        #endregion  Method
    }
}
