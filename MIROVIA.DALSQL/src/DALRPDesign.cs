/*
 * Reads and writes rows of the RP_Design table through DBHelpSQL, and every model or list read
 * joins RP_Section so each RPDesignInfo also carries its section's name, alias and type. Public
 * reads build a where fragment and a parameter array, by hand or from query and sort lists through
 * DALQuerySort.Analyse. They hand these to the private GetModelList or GetModelCount overloads,
 * which assemble the statement from GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL and map
 * each row with TransData. GetModel, GetModelAll and GetModelListBySection keep results in
 * MemoryCache.Default when DBHelpSQL.IsDBCache is on. Delete only flips RowStatus, and reads and
 * existence checks see only Normal rows.
 */
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.Fun;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MIROVIA.DBUtility;
using System.Data.SqlClient;
using System.Runtime.Caching;
namespace MIROVIA.DALSQL
{
	/// <summary>
	/// Data access for RP_Design records that implements IDALRPDesign. The class holds no per-call
	/// state, only the constant cache key prefixes below, so one instance can serve repeated calls.
	/// </summary>
	[DBInfo("RP_Design")]
    public class DALRPDesign:IDALRPDesign
	{
        #region CacheKey
        /// <summary>
        /// Prefix for single-record entries; GetModel appends the upper-cased SysID text, so one
        /// record is cached once however its Guid was cased.
        /// </summary>
        private string _strCacheKey = "CacheKey_RPDesignInfo_";
        /// <summary>
        /// Complete key, not a prefix: GetModelAll keeps one list of every Normal design under it.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_RPDesignInfo_All";
        /// <summary>
        /// Prefix for per-section lists; GetModelListBySection appends the upper-cased section id.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_RPDesignInfo_Type_";
        #endregion
        #region  构造函数

        public DALRPDesign()
        { }
        #endregion  构造函数
      
        #region  BasicMethod

        #region  Exists
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID){
		
			// Counts only rows whose RowStatus is Normal, so a record removed by Delete reports
			// false here even though its row is still in the table.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From RP_Design");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID " );
            SqlParameter[] parameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        #endregion  Exists

        #region  Add
        /// <summary>
        /// 增加一条记录
        /// </summary>
        public void Add(RPDesignInfo model){
            // RowStatus is written as the Normal constant and RowUDTime, CreateDay and ModifyDay
            // all take the database server's GetDate(), so these are not read from the model.
            // Project is not written here.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Insert Into RP_Design( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Section ");
            strSql.Append(" ,DesignName ");
            strSql.Append(" ,IsActive ");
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
            strSql.Append(" ,@Section ");
            strSql.Append(" ,@DesignName ");
            strSql.Append(" ,@IsActive ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

			// The array order must match the nIndex assignments below, because values are placed
			// by position rather than by parameter name.
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Section", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@DesignName", SqlDbType.NVarChar,50),
					new SqlParameter("@IsActive", SqlDbType.Char,1),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)            
			};
            // Each model value whose text form is empty goes in as DBNull, so the column is stored
            // as NULL instead of an empty value.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Section.ToString() != "")
            {
                parameters[nIndex++].Value = model.Section;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.DesignName.ToString() != "")
            {
                parameters[nIndex++].Value = model.DesignName;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            // IsActive is stored as a one-character flag: true becomes "Y", any other value "N".
            if (model.IsActive.ToString() != "")
            {
                parameters[nIndex++].Value = (model.IsActive == true ? "Y" : "N");
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                parameters[nIndex++].Value = model.ShowIndex;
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
            // No row count is returned; a failure surfaces only as whatever DBHelpSQL.ExecSQL
            // throws.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
		}
		#endregion  Add

		#region  Update
		/// <summary>
		/// 更新一条记录
		/// </summary>
		public bool Update(RPDesignInfo model){
			// Matches on SysID alone, whatever the RowStatus, and leaves ShowIndex, CreateBy,
			// CreateDay and Project untouched; the display order is changed only through Sort.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update RP_Design Set ");
			strSql.Append(" Section = @Section ");
			strSql.Append(" ,DesignName = @DesignName ");
			strSql.Append(" ,IsActive = @IsActive ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Section", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@DesignName", SqlDbType.NVarChar,50),
					new SqlParameter("@IsActive", SqlDbType.Char,1),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)            
			};
			// Same positional filling as Add, but with six parameters: there is no @ShowIndex or
			// @CreateBy slot, so the indexes differ from Add's.
			int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Section.ToString() != "")
            {
                parameters[nIndex++].Value = model.Section;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.DesignName.ToString() != "")
            {
                parameters[nIndex++].Value = model.DesignName;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.IsActive.ToString() != "")
            {
                parameters[nIndex++].Value = (model.IsActive == true ? "Y" : "N");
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
            // True when at least one row matched the SysID; an unknown SysID gives false rather
            // than an error.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
		#endregion  Update

		#region  Delete
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(RPDesignInfo model)
		{
			// Soft delete: the row stays in the table with RowStatus set to Deleted, which hides
			// it from Exists and from every query that uses GetWhereSQL.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Update RP_Design Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),            
			};
            // Both values are assigned as they are, with no DBNull conversion, unlike Add and
            // Update.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}

        /// <summary>
        /// 从数据库中移除
        /// </summary>
        public bool Remove(Guid? sysID){
			// Hard delete that removes the row whatever its RowStatus. A row already soft-deleted
			// by Delete can still be removed here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Delete RP_Design  ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
		#endregion  Delete

		#region  GetModel
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public RPDesignInfo GetModel(Guid? sysID){
            // When sysID is null its text is empty, so the key is the bare prefix.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // A cached entry is used only when caching is switched on; otherwise every call goes
            // to the database.
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (RPDesignInfo)cache[strCacheKey];
            }
            StringBuilder queryStr = new StringBuilder();
            // The fragment starts with "And" because the private GetModelList appends it after
            // GetWhereSQL's Where clause.
            queryStr.Append(" And RP_Design.SysID = @SysID ");
            SqlParameter[] queryParam = {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)        };
            queryParam[0].Value = sysID;
            List<RPDesignInfo> listDesign = GetModelList(queryStr.ToString(),"",queryParam);
            // Only a found record is cached. A miss returns null and is queried again on the next
            // call.
            if (listDesign.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(strCacheKey, listDesign[0], GetRPDesignInfoPolicy());
                }
                return listDesign[0];
            }
            return null;
        }

        /// <summary>
        /// 获取所有数据
        /// </summary>
        public List<RPDesignInfo> GetModelAll()
        {
            // Unlike GetModel, an empty result list is cached as well.
            string strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<RPDesignInfo>)cache[strCacheKey];
            }
            List<RPDesignInfo> listDesign = GetModelList(); 
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strCacheKey, listDesign, GetRPDesignInfoPolicy());
            }
            return listDesign;
		}
        
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<RPDesignInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills the two builders and the parameter list, which are then
            // passed on to the private overload.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParams = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery,listSort,strWhere,strSort,listParams);
            return GetModelList(strWhere.ToString(),strSort.ToString(),listParams.ToArray());
        }
        /// <summary>
        /// 获得筛选数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // strSort is built but not passed to Analyse here, since a count needs no ordering.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParams = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, listParams);
            return GetModelCount(strWhere.ToString(), listParams.ToArray());
        }
        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        public List<RPDesignInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // nPageIndex is taken as one-based; see the paged overload for how it turns into row
            // bounds.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParams = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParams);
            return GetModelList(nPageIndex,nPageSize,strWhere.ToString(),strSort.ToString(), listParams.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<RPDesignInfo> GetModelList(string strWhere="",string strSort="",SqlParameter[] sqlParameters=null)
        {
            // The joined select, the from and the base where clause always come first, so strWhere
            // must be a fragment starting with "And", such as " And RP_Design.Section = @SysID ".
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // strSort is placed after "Order By" as it is. Without it, the default order is
            // section ShowIndex, then design ShowIndex.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<RPDesignInfo> listDesign = new List<RPDesignInfo>();
            // Only the first table of the DataSet is read, and each row becomes one RPDesignInfo
            // through TransData.
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listDesign.Add(TransData(drRow));
            }
            return listDesign;
        }
        /// <summary>
        /// 获得数据条数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same from and where pieces as the list query, so the count matches the rows
            // that GetModelList returns for the same strWhere.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) comes back as an int, which the cast unboxes.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        private List<RPDesignInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Numbers the filtered rows with Row_Number in subquery TabA, keeping the first
            // nPageIndex*nPageSize of them, then joins back on SysID and keeps rows numbered above
            // (nPageIndex-1)*nPageSize. Example: page 3 with size 10 keeps Top 30 and RowIndex >
            // 20, which gives rows 21 to 30.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" RP_Design.SysID ");
            // Row_Number requires an Order By, so with no strSort given it falls back to the
            // default order, like the unpaged list.
            strSql.Append(" ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // strWhere and its parameters apply only inside TabA; the outer query is narrowed to
            // those rows through the SysID match.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the join and Normal-status condition for its own RP_Design
            // and RP_Section, and TabA is comma-joined to them.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And RP_Design.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Results come back in the numbered order, so the page keeps the sort it was cut with.
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<RPDesignInfo> listDesign = new List<RPDesignInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listDesign.Add(TransData(drRow));
            }
            return listDesign;
        }
        /// <summary>
        /// 转换数据
        /// </summary>
        public RPDesignInfo TransData(DataRow drRow)
        {
            // Each column is checked as text first. A DBNull value gives an empty string, so that
            // property keeps its default instead of failing to parse.
            RPDesignInfo RPDesignModel = new RPDesignInfo();
            if (drRow["SysID"].ToString() != "")
            {
                RPDesignModel.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                RPDesignModel.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                RPDesignModel.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            if (drRow["Section"].ToString() != "")
            {
                RPDesignModel.Section = Guid.Parse(drRow["Section"].ToString());
            }
            RPDesignModel.DesignName = drRow["DesignName"].ToString();
            // Only "Y", in either case, gives true; "N", NULL or any other text gives false.
            if (drRow["IsActive"].ToString() != "" && drRow["IsActive"].ToString().ToUpper() == "Y")
            {
                RPDesignModel.IsActive = true;
            }
            else
            {
                RPDesignModel.IsActive = false;
            }
            if (drRow["Project"].ToString() != "")
            {
                RPDesignModel.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["ShowIndex"].ToString() != "")
            {
                RPDesignModel.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
            }
            RPDesignModel.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                RPDesignModel.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
            RPDesignModel.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                RPDesignModel.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
            RPDesignModel.Remark = drRow["Remark"].ToString();
            // The overload adds the RP_Section columns brought in by the join, so the row must
            // come from GetSelectSQL's column list.
            TransData(RPDesignModel,drRow);
            return RPDesignModel;
        }
        #endregion  GetModel
        #region Exists用途
        public bool ExistsSection(Guid? sysID)
        {
            // Counts designs that are in Normal status and point at the given section id; the
            // @SysID parameter here holds a section id, not a design id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From RP_Design");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And Section = @SysID ");
            SqlParameter[] parameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }
        #endregion

        #region GetModelList用途
        public List<RPDesignInfo> GetModelListBySection(Guid? sysID)
        {
            // Section lists are cached per section id, and empty lists are cached too.
            string strCacheKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<RPDesignInfo>)cache[strCacheKey];
            }
            StringBuilder queryStr = new StringBuilder();
            // Filters on the design's Section column; the parameter name is reused from the other
            // queries.
            queryStr.Append(" And RP_Design.Section = @SysID ");
            SqlParameter[] queryParam = {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)        };
            queryParam[0].Value = sysID;
            List<RPDesignInfo> listDesign = GetModelList(queryStr.ToString(), "", queryParam);
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strCacheKey, listDesign, GetRPDesignInfoPolicy());
            }
            return listDesign;
        }
        #endregion

        #region 排序
        /// <summary>
        /// 修改显示顺序
        /// </summary>
        public bool Sort(RPDesignInfo model)
        {
            // Updates only ShowIndex and the modification stamps. Like Update, it matches on SysID
            // whatever the RowStatus and returns true when a row changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update RP_Design Set ");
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
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion
        #region GetCache
        private CacheItemPolicy GetRPDesignInfoPolicy()
        {
            // The policy is requested with both tables the cached queries read, RP_Section and
            // RP_Design, since each cached result holds data joined from both.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { 
                "RP_Section","RP_Design"});
        }
        #endregion
        #region 扩展函数
        private void TransData(RPDesignInfo model, DataRow drRow)
        {
            // Reads the columns that GetSelectSQL takes from RP_Section; SectionType is parsed
            // only when not empty, so a NULL keeps the model's default.
            model.SectionName = drRow["SectionName"].ToString();
            model.SectionAlias = drRow["SectionAlias"].ToString();
            if (drRow["SectionType"].ToString() != "")
            {
                model.SectionType = int.Parse(drRow["SectionType"].ToString());
            }
        }
        #endregion

        #region 筛选项和排序项
        public List<HTQueryField> GetQueryField()
        {
            // No query fields are offered, so callers get an empty list.
            return new List<HTQueryField>();
        }

        public List<HTSortField> GetSortField()
        {
            // No sort fields are offered either, so this list is always empty too.
            return new List<HTSortField>();
        }
        #endregion
        
        #endregion

        #region GetSQL
        /// <summary>
        /// 获得SQL的Select语句
        /// </summary>
        private string GetSelectSQL()
        {
            // The column order and names here must keep every column TransData reads, including
            // the three from RP_Section.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" RP_Design.SysID ");
            strSql.Append(" ,RP_Design.RowStatus ");
            strSql.Append(" ,RP_Design.RowUDTime ");
            strSql.Append(" ,RP_Design.Section ");
            strSql.Append(" ,RP_Design.DesignName ");
            strSql.Append(" ,RP_Design.IsActive ");
            strSql.Append(" ,RP_Design.Project ");
            strSql.Append(" ,RP_Design.ShowIndex ");
            strSql.Append(" ,RP_Design.CreateBy ");
            strSql.Append(" ,RP_Design.CreateDay ");
            strSql.Append(" ,RP_Design.ModifyBy ");
            strSql.Append(" ,RP_Design.ModifyDay ");
            strSql.Append(" ,RP_Design.Remark ");
            strSql.Append(" ,RP_Section.SectionName ");
            strSql.Append(" ,RP_Section.SectionAlias ");
            strSql.Append(" ,RP_Section.SectionType ");

            return strSql.ToString();
        }
        /// <summary>
        /// 获得SQL的From语句
        /// </summary>
        private string GetFromSQL(){
            StringBuilder strSql = new StringBuilder();
            // A comma join whose matching condition lives in GetWhereSQL, so the two must always
            // be appended together or every design pairs with every section.
            strSql.Append(" From RP_Design ,RP_Section ");

			return strSql.ToString();
        }
        /// <summary>
        /// 获得SQL的Where语句
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strWhere=new StringBuilder();
            // Supplies the join condition and the Normal-status filter; a design whose Section has
            // no RP_Section row is left out of every list and count.
            strWhere.Append(" Where RP_Design.Section = RP_Section.SysID ");
            strWhere.Append(" And RP_Design.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
			return strWhere.ToString();
        }
        /// <summary>
        /// 获得SQL的Order语句
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strOrder=new StringBuilder();
            // Includes its own "Order By", because it is used both at the end of the list query
            // and inside Row_Number's Over clause.
            strOrder.Append(" Order By RP_Section.ShowIndex ,RP_Design.ShowIndex ");
            return strOrder.ToString();
        }
        #endregion
    }
}
