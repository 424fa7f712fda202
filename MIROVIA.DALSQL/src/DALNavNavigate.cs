/*
 * Reads and writes rows of the Nav_Navigate table on SQL Server, and loads the navigation tree
 * that belongs to one navigate entry. Writes build parameterized statements and pass them to
 * DBHelpSQL. Reads join GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL, add any caller
 * filter and sort, and map each row through TransData. GetModel keeps single records in
 * MemoryCache.Default when DBHelpSQL.IsDBCache is on. The GetLocal* methods share six instance
 * lists that InitLocalNavigateCache fills from one stored procedure call. They reuse those lists
 * while a cache marker and the instance's own key both still match the requested navigate and
 * operator ids.
 */
using System;
using System.Data;
using MIROVIA.IDAL;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Caching;
using System.Drawing;

using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.DBUtility;


namespace MIROVIA.DALSQL
{
    /// <summary>
	/// 数据访问类:DALNavNavigate
	/// </summary>
    [DBInfo("Nav_Navigate")]
    public class DALNavNavigate : IDALNavNavigate
	{
        #region  变量
        /// <summary>
        /// Prefix for single-record cache keys. GetModel appends the upper-cased SysID text, so the
        /// same id written in any letter case maps to one entry.
        /// </summary>
        private string _strCacheKey = "CacheKey_NavNavigateInfo_";
        /// <summary>
        /// Fixed key of the marker entry that InitLocalNavigateCache writes and every GetLocal*
        /// method reads. The marker holds the navigate and operator id text for which the six lists
        /// below were loaded. MemoryCache.Default is shared across the process, so there is one
        /// such marker for all instances.
        /// </summary>
        private string _strCacheKey_Init = "CacheKey_NavNavigateInfo_";
        /// <summary>
        /// Instance copy of the same id text, set only when caching is on. Both this field and the
        /// cache marker must match a request before the lists below are reused. A marker written by
        /// another instance therefore does not make this instance return lists it never loaded.
        /// </summary>
        private string _CasheString = "";

        // 导航页面
        List<NavPageInfo> _listPage = new List<NavPageInfo>();
        // 导航模块
        List<NavMoudleInfo> _listModule = new List<NavMoudleInfo>();
        // 导航窗口
        List<NavWinInfo> _listWin = new List<NavWinInfo>();
        // 导航功能项
        List<NavFunInfo> _listFun = new List<NavFunInfo>();
        // 导航页面模块
        List<NavPageMoudleInfo> _listPageMoudle = new List<NavPageMoudleInfo>();
        // 导航模块窗口
        List<NavMoudleWinInfo> _listMoudleWin = new List<NavMoudleWinInfo>();
        #endregion 

        #region  构造函数
		/// <summary>
		/// No setup is needed; every list field already starts empty.
		/// </summary>
		public DALNavNavigate()
		{
		}
        #endregion  构造函数
		
        #region  ExistsAndSQL

        /// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(Guid? sysID)
		{
            // Counts only rows whose RowStatus is Active. A record soft-deleted by Delete
            // therefore reports as absent, even though the row is still in the table until Remove
            // drops it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Nav_Navigate");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Active).ToString());
			strSql.Append(" And SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void  Add(NavNavigateInfo model)
		{
			// Inserts one row. RowStatus is written as the Active value, and RowUDTime, CreateDay
			// and ModifyDay all take the server's GetDate(), so the client clock plays no part.
			// SysID is not generated here; the caller supplies the new key in the model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Insert Into Nav_Navigate( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,NavigateName ");
            strSql.Append(" ,IsActive ");
            strSql.Append(" ,IsDefault ");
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
            strSql.Append(" ,@NavigateName ");
            strSql.Append(" ,@IsActive ");
            strSql.Append(" ,@IsDefault ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Active).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The order of this array is fixed. The blocks below write through a running index i,
            // so each block must keep the same position as its parameter here. Inserting a
            // parameter in the middle without moving its block would shift every later value into
            // the wrong column.
            SqlParameter[] parameters = {
							new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)				,
							new SqlParameter("@NavigateName", SqlDbType.NVarChar,50)				,
							new SqlParameter("@IsActive", SqlDbType.Char,1)				,
							new SqlParameter("@IsDefault", SqlDbType.Char,1)				,
							new SqlParameter("@ShowIndex", SqlDbType.Int,4)				,
							new SqlParameter("@CreateBy", SqlDbType.NVarChar,50)				,
							new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)				,
                            new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

                        
            int i = 0;
            // Any value whose text form is empty is sent as DBNull rather than as an empty value.
            // The same test is repeated for each field.
            if (model.SysID.ToString() != "")
            { parameters[i++].Value = model.SysID; }
            else
            { parameters[i++].Value = DBNull.Value; }

            if (model.NavigateName.ToString() != "")
            { parameters[i++].Value = model.NavigateName; }
            else
            { parameters[i++].Value = DBNull.Value; }

            // Flags are stored as the single characters Y and N in a Char(1) column. TransData
            // reads them back without regard to case.
            if (model.IsActive.ToString() != "")
            { parameters[i++].Value = (model.IsActive == true ? "Y" : "N"); }
            else
            { parameters[i++].Value = DBNull.Value; }

            if (model.IsDefault.ToString() != "")
            { parameters[i++].Value = (model.IsDefault == true ? "Y" : "N"); }
            else
            { parameters[i++].Value = DBNull.Value; }

            if (model.ShowIndex.ToString() != "")
            { parameters[i++].Value = model.ShowIndex; }
            else
            { parameters[i++].Value = DBNull.Value; }

            if (model.CreateBy.ToString() != "")
            { parameters[i++].Value = model.CreateBy; }
            else
            { parameters[i++].Value = DBNull.Value; }

            if (model.ModifyBy.ToString() != "")
            { parameters[i++].Value = model.ModifyBy; }
            else
            { parameters[i++].Value = DBNull.Value; }

            if (model.Remark.ToString() != "")
            { parameters[i++].Value = model.Remark; }
            else
            { parameters[i++].Value = DBNull.Value; }

            // The affected-row count is not returned here, unlike Update and Delete.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(NavNavigateInfo model)
		{
			// Rewrites the name, both flags, ModifyBy and Remark of the row with the model's
			// SysID, and stamps RowUDTime and ModifyDay. ShowIndex changes only through Sort, and
			// CreateBy and CreateDay keep their insert values. The Where has no RowStatus test, so
			// a soft-deleted row is updated too.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update Nav_Navigate Set ");
            strSql.Append(" NavigateName = @NavigateName ");
            strSql.Append(" ,IsActive = @IsActive ");
            strSql.Append(" ,IsDefault = @IsDefault ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");			
			// Same positional rule as in Add: the blocks below fill these six parameters in this
			// order through i, starting with SysID.
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
							new SqlParameter("@NavigateName", SqlDbType.NVarChar,50),
							new SqlParameter("@IsActive", SqlDbType.Char,1),
							new SqlParameter("@IsDefault", SqlDbType.Char,1),
							new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                            new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            int i = 0;
            if (model.SysID.ToString() != "")
            { parameters[i++].Value = model.SysID; }
            else
            { parameters[i++].Value = DBNull.Value; }

            if (model.NavigateName.ToString() != "")
            { parameters[i++].Value = model.NavigateName; }
            else
            { parameters[i++].Value = DBNull.Value; }

            if (model.IsActive.ToString() != "")
            { parameters[i++].Value = (model.IsActive == true ? "Y" : "N"); }
            else
            { parameters[i++].Value = DBNull.Value; }

            if (model.IsDefault.ToString() != "")
            { parameters[i++].Value = (model.IsDefault == true ? "Y" : "N"); }
            else
            { parameters[i++].Value = DBNull.Value; }

            if (model.ModifyBy.ToString() != "")
            { parameters[i++].Value = model.ModifyBy; }
            else
            { parameters[i++].Value = DBNull.Value; }

            if (model.Remark.ToString() != "")
            { parameters[i++].Value = model.Remark; }
            else
            { parameters[i++].Value = DBNull.Value; }

            // True when at least one row changed; an unknown SysID gives false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(NavNavigateInfo model)
		{
			
			// Soft delete: the row stays in the table with RowStatus set to Delete. That hides it
			// from Exists and from every query built on GetWhereSQL. ModifyBy records who made the
			// change. Values are assigned directly here, without the empty-to-DBNull step used in
			// Add and Update.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Update Nav_Navigate Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                            new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			};
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}

        /// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Remove(Guid? sysID)
		{
			
			// Hard delete that drops the row whatever its RowStatus is. Returns true if a row was
			// removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Delete Nav_Navigate  ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
        #endregion ExistsAndSQL

        #region  GetModelAndCascade

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public NavNavigateInfo GetModel(Guid? sysID)
		{
            // The cache is consulted only when DBHelpSQL.IsDBCache is on. A hit returns the cached
            // object itself, so any change a caller makes to it is seen by later callers asking
            // for the same id.
            String strCasheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache mcache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache)
            {
                if (mcache[strCasheKey] != null)
                {
                    return (NavNavigateInfo)mcache[strCasheKey];
                }
            }

            // The filter starts with And because the shared query already ends in Where RowStatus
            // = Active. A soft-deleted id therefore yields null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Nav_Navigate.SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

            List<NavNavigateInfo> listNavigate = GetModelList(strSql.ToString(), "", parameters);
			// Only a found record is cached, so a missing id goes to the database on every call.
			// The entry's lifetime follows the policy from GetNavNavigateInfoPolicy.
			if (listNavigate.Count > 0)
			{
                if (DBHelpSQL.IsDBCache)
                {
                    mcache.Set(strCasheKey, listNavigate[0], GetNavNavigateInfoPolicy());
                }

				return listNavigate[0];
			}
			else
			{
				return null;
			}
		}

        /// <summary>
        /// 获得查询返回数据集合对象
        /// </summary>
        public List<NavNavigateInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse turns the caller's query and sort descriptions into a filter
            // text, a sort text and the parameters they reference. All three are handed together
            // to the private overload, which appends them to the base query.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();

            // 查询相关SQL
            List<SqlParameter> listParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 获得查询返回数据集合记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Sorting plays no part in a count, so the Analyse overload used here produces only
            // the filter and its parameters.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();

            // 查询相关SQL
            List<SqlParameter> listParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, listParameter);

            return GetModelCount(strWhere.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 获得查询返回数据集合对象
        /// </summary>
        public List<NavNavigateInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Same translation as the unpaged list. The page window is then applied by the private
            // paged overload.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();

            // 查询相关SQL
            List<SqlParameter> listParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 获得查询返回数据集合对象
        /// </summary>
        private List<NavNavigateInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds Select, From and the Active-row Where, then appends strWhere as raw SQL text.
            // strWhere must therefore begin with a connective such as And, and must bind its
            // values through sqlParameters. A blank sort falls back to ShowIndex order. With every
            // argument left at its default, the method returns all active rows.
            StringBuilder strSql = new StringBuilder();

            // 取出Select From Where
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());

            // 添加筛选条件
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // 添加排序条件
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Rows are mapped in result order, so the list keeps the SQL order. An empty result
            // gives an empty list, not null.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<NavNavigateInfo> listNavigate = new List<NavNavigateInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listNavigate.Add(TransData(drRow));
            }
            
            return listNavigate;
        }

        /// <summary>
        /// 获得查询返回数据集合记录数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Counts active rows that pass the same filter text, so the total matches the length
            // of the unpaged list for that filter.
            StringBuilder strSql = new StringBuilder();

            // 取出Select From Where
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());

            // 添加筛选条件
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            return Convert.ToInt32(DBHelpSQL.GetObject(strSql.ToString(), sqlParameters));
        }

        /// <summary>
        /// 获得查询返回数据集合对象
        /// </summary>
        private List<NavNavigateInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // nPageIndex counts from 1. The derived table TabA numbers the first
            // nPageIndex*nPageSize active, filtered rows with Row_Number in the requested order.
            // The outer query joins those SysIDs back to Nav_Navigate and keeps RowIndex above
            // (nPageIndex-1)*nPageSize. Example: page 3 of size 20 takes Top 60 and keeps RowIndex
            // 41 to 60. A page past the end returns an empty list.
            StringBuilder strSql = new StringBuilder();

            // 取出Select From Where
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Top limits the numbered set. It is also what lets SQL Server accept the Order By
            // inside this derived table.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By, so an empty strSort falls back to ShowIndex, as in the
            // unpaged query.
            strSql.Append(" Nav_Navigate.SysID ," + "Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");

            // The inner From and Where repeat the Active filter and the caller's filter, so the
            // numbering counts only rows the outer query can match.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // 添加筛选条件
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            
            // The outer Where filters Nav_Navigate again. Together with the SysID equality, this
            // turns the comma join into a match of each record with its own TabA row.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Nav_Navigate.SysID = TabA.SysID ");
            // Lower bound of the window. The upper bound comes from the Top inside TabA.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<NavNavigateInfo> listNavigate = new List<NavNavigateInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listNavigate.Add(TransData(drRow));
            }
            
            return listNavigate;
        }

        /// <summary>
        /// 将DataRow转换为其他类型
        /// </summary>
        public NavNavigateInfo TransData(DataRow drRow)
        {
            // Builds a model from a row that must carry every column in GetSelectSQL; a missing
            // column throws when it is indexed. Nullable columns are tested through their text
            // form, which is empty for DBNull, so those fields keep the model's defaults.
            // InitLocalNavigateCache relies on the same kind of method in the other navigation
            // data classes.
            NavNavigateInfo model = new NavNavigateInfo();
            if (drRow["SysID"].ToString() != "")
            {
                model.SysID = new Guid(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            model.NavigateName = drRow["NavigateName"].ToString();
            // Any value other than Y or y, NULL included, reads as false, so both flags are always
            // set to true or false here.
            if (drRow["IsActive"].ToString() != ""
                && drRow["IsActive"].ToString().ToUpper() == "Y")
            {
                model.IsActive = true;
            }
            else
            {
                model.IsActive = false;
            }
            if (drRow["IsDefault"].ToString() != ""
                && drRow["IsDefault"].ToString().ToUpper() == "Y")
            {
                model.IsDefault = true;
            }
            else
            {
                model.IsDefault = false;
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

            // 自定义部分
            TransData(model, drRow);

            return model;
        }

        /// <summary>
        /// 获取整表信息
        /// </summary>
        public List<NavNavigateInfo> GetModelAll(bool bIsOwner)
        {
            // With bIsOwner true, every Active-status row is returned, including rows switched off
            // with IsActive N. With false, only IsActive Y rows are returned. Either way the order
            // is by ShowIndex and soft-deleted rows are excluded.
            StringBuilder strWhere = new StringBuilder();
            if (bIsOwner == false)
            {
                strWhere.Append(" And Nav_Navigate.IsActive = 'Y' ");
            }
            return GetModelList(strWhere.ToString());
        }

        /// <summary>
		/// 更新显示顺序
		/// </summary>
		public bool Sort(NavNavigateInfo model)
		{
			// Writes only ShowIndex and the modify stamps. The caller chooses the new position;
			// other rows keep their ShowIndex.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update Nav_Navigate Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");			
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
							new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
							new SqlParameter("@ShowIndex", SqlDbType.Int,4)};

            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
        /// <summary>
        /// 设置默认导航
        /// </summary>
        public void SetDefault(NavNavigateInfo model)
        {
            // 先清除原有的默认标识
            StringBuilder strSql = new StringBuilder();
            // Both Update statements go to the server as one batch in a single ExecSQL call. The
            // first has no Where, so it sets IsDefault to N on every row in the table, deleted
            // rows included. The second then sets Y on the given SysID, leaving one default when
            // that id exists. If the id is unknown, every row ends with N.
            strSql.Append(" Update Nav_Navigate Set ");
            strSql.Append(" IsDefault = 'N' ");
            // 再设置新的默认标识
            strSql.Append(" Update Nav_Navigate Set ");
            strSql.Append(" IsDefault = 'Y' ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};

            parameters[0].Value = model.SysID;
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 保存导航界面展示图
        /// </summary>
        public void SaveShowImage(Guid? sysID, Image img)
        {
            // PelraRiaTrans.ImageToBytes turns the image into bytes. A null byte result clears the
            // ShowImage column to NULL.
            byte[] imgData = PelraRiaTrans.ImageToBytes(img);

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Nav_Navigate Set ");
            strSql.Append(" ShowImage = @FileData ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
							new SqlParameter("@FileData", SqlDbType.Image)};

            parameters[0].Value = sysID;
            if (imgData == null)
            {
                parameters[1].Value = DBNull.Value;
            }
            else
            {
                parameters[1].Value = imgData;
            }

            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 读取导航界面展示图
        /// </summary>
        public Image GetShowImage(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ShowImage From Nav_Navigate Where SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            // A NULL column gives null. Otherwise the value is taken as a byte array and turned
            // back into an Image by PelraRiaTrans.BytesToImage, the reverse of the step
            // SaveShowImage uses. No RowStatus test applies here.
            object obj = DBHelpSQL.GetObject(strSql.ToString(), parameters);
            if (obj == DBNull.Value)
            {
                return null;
            }
            return PelraRiaTrans.BytesToImage((byte[])obj);
        }
        
        /// <summary>
        /// 缓存策略
        /// </summary>
        private CacheItemPolicy GetNavLocalNavigatePolicy()
        {
            // Names the navigation and role-permission tables and asks
            // DBHelpSQL.GetCacheItemPolicy for a policy over them. The policy is applied only to
            // the marker entry written by InitLocalNavigateCache. Once that entry is removed under
            // the policy, the next GetLocal* call reloads all six lists.
            List<string> listFile = new List<string>();

            listFile.Add("Nav_NavigatePage");
            listFile.Add("Nav_Page");
            listFile.Add("Nav_PageMoudle");
            listFile.Add("Nav_Moudle");
            listFile.Add("Nav_MoudleWin");
            listFile.Add("Nav_Win");
            listFile.Add("Nav_Fun");
            listFile.Add("Mng_RoleFun");
            listFile.Add("Mng_RoleOprt");

            return DBHelpSQL.GetCacheItemPolicy(listFile);
        }

        /// <summary>
        /// 初始化导航本地页面缓存
        /// </summary>
        private void InitLocalNavigateCache(string strNavigateSysID, string strOprtSysID,int nRegType)
        {
            // 先清空数据
            _listPage = new List<NavPageInfo>();
            // Fresh lists replace the old ones instead of clearing them, so lists handed out by
            // earlier GetLocal* calls keep their old contents.
            _listModule = new List<NavMoudleInfo>();
            _listWin = new List<NavWinInfo>();
            _listFun = new List<NavFunInfo>();
            _listPageMoudle = new List<NavPageMoudleInfo>();
            _listMoudleWin = new List<NavMoudleWinInfo>();

            // 获取本地缓存导航页面查询
            string strCasheKey = _strCacheKey_Init;
            ObjectCache mcache = MemoryCache.Default;

            StringBuilder strSql = new StringBuilder();
            // The stored procedure takes the navigate id, the operator id and RegType. It must
            // return six result sets in the order they are read below: pages, page-modules,
            // modules, module-windows, windows and function items.
            strSql.Append(" Exec up_HTNavGetLocalNavigate ");
            strSql.Append(" @Navigate ,@Oprt ,@RegType ");

            SqlParameter[] parameters = {
					new SqlParameter("@Navigate", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@Oprt", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@RegType",SqlDbType.Int,4)
										};

            // Guid.Parse throws FormatException for text that is not a valid Guid, before any
            // database call is made.
            parameters[0].Value = Guid.Parse(strNavigateSysID);
            parameters[1].Value = Guid.Parse(strOprtSysID);
            parameters[2].Value = nRegType;

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), parameters);

            // nIndex walks the result sets in order, so the reading order below must match the
            // procedure's output order. Each set is mapped by the TransData of its own data access
            // class.
            int nIndex = 0;
            // 页面
            DALNavPage dalNavPage = new DALNavPage();
            foreach (DataRow drRow in ds.Tables[nIndex].Rows)
            {
                _listPage.Add(dalNavPage.TransData(drRow));
            }
            nIndex++;

            // 页面模块
            DALNavPageMoudle dalNavPageMoudle = new DALNavPageMoudle();
            foreach (DataRow drRow in ds.Tables[nIndex].Rows)
            {
                _listPageMoudle.Add(dalNavPageMoudle.TransData(drRow));
            }
            nIndex++;

            // 模块
            DALNavMoudle dalNavMoudle = new DALNavMoudle();
            foreach (DataRow drRow in ds.Tables[nIndex].Rows)
            {
                _listModule.Add(dalNavMoudle.TransData(drRow));
            }
            nIndex++;

            // 模块窗口
            DALNavMoudleWin dalNavMoudleWin = new DALNavMoudleWin();
            foreach (DataRow drRow in ds.Tables[nIndex].Rows)
            {
                _listMoudleWin.Add(dalNavMoudleWin.TransData(drRow));
            }
            nIndex++;

            // 窗口
            DALNavWin dalNavWin = new DALNavWin();
            foreach (DataRow drRow in ds.Tables[nIndex].Rows)
            {
                _listWin.Add(dalNavWin.TransData(drRow));
            }
            nIndex++;

            // 功能项
            DALNavFun dalNavFun = new DALNavFun();
            foreach (DataRow drRow in ds.Tables[nIndex].Rows)
            {
                _listFun.Add(dalNavFun.TransData(drRow));
            }
            nIndex++;

            // 缓存处理
            if (DBHelpSQL.IsDBCache)
            {
                // The marker is stored only when caching is on. With caching off, the GetLocal*
                // checks never pass, so every call reruns the procedure. Example: navigate id text
                // N and operator id text O give the marker N followed directly by O, and a later
                // call with the same pair builds the same text.
                _CasheString = strNavigateSysID + strOprtSysID;

                mcache.Set(strCasheKey, _CasheString, GetNavLocalNavigatePolicy());
            }
        }

        /// <summary>
        /// 获取本地页面缓存信息
        /// </summary>
        public List<NavPageInfo> GetLocalPage(string strNavigateSysID, string strOprtSysID, int nRegType)
        {
            // Reuses the loaded lists only if the marker exists, holds the same id pair, and
            // matches this instance's _CasheString. Otherwise it reloads all six lists, not just
            // pages. The returned list is the instance field itself, so a caller's edits change
            // what later calls return. nRegType is used only when a reload happens.
            String strCasheKey = _strCacheKey_Init;
            ObjectCache mcache = MemoryCache.Default;
            if (mcache[strCasheKey] != null
                && Convert.ToString(mcache[strCasheKey]) == (strNavigateSysID + strOprtSysID)
                && _CasheString == (strNavigateSysID + strOprtSysID))
            {
                return _listPage;
            }

            InitLocalNavigateCache(strNavigateSysID, strOprtSysID,nRegType);

            return _listPage;
        }

        /// <summary>
        /// 获取本地模块缓存信息
        /// </summary>
        public List<NavMoudleInfo> GetLocalMoudle(string strNavigateSysID, string strOprtSysID, int nRegType)
        {
            // Same check-and-reload rule as GetLocalPage; a reload refills all six lists, and the
            // module list is returned.
            String strCasheKey = _strCacheKey_Init;
            ObjectCache mcache = MemoryCache.Default;
            if (mcache[strCasheKey] != null
                && Convert.ToString(mcache[strCasheKey]) == (strNavigateSysID + strOprtSysID)
                && _CasheString == (strNavigateSysID + strOprtSysID))
            {
                return _listModule;
            }

            InitLocalNavigateCache(strNavigateSysID, strOprtSysID,nRegType);

            return _listModule;
        }

        /// <summary>
        /// 获取本地窗口缓存信息
        /// </summary>
        public List<NavWinInfo> GetLocalWin(string strNavigateSysID, string strOprtSysID, int nRegType)
        {
            // Same rule as GetLocalPage, returning the window list loaded from the fifth result
            // set.
            String strCasheKey = _strCacheKey_Init;
            ObjectCache mcache = MemoryCache.Default;
            if (mcache[strCasheKey] != null
                && Convert.ToString(mcache[strCasheKey]) == (strNavigateSysID + strOprtSysID)
                && _CasheString == (strNavigateSysID + strOprtSysID))
            {
                return _listWin;
            }

            InitLocalNavigateCache(strNavigateSysID, strOprtSysID,nRegType);

            return _listWin;
        }

        /// <summary>
        /// 获取本地功能项缓存信息
        /// </summary>
        public List<NavFunInfo> GetLocalFun(string strNavigateSysID, string strOprtSysID, int nRegType)
        {
            // Same rule as GetLocalPage, returning the function item list loaded from the sixth
            // result set.
            String strCasheKey = _strCacheKey_Init;
            ObjectCache mcache = MemoryCache.Default;
            if (mcache[strCasheKey] != null
                && Convert.ToString(mcache[strCasheKey]) == (strNavigateSysID + strOprtSysID)
                && _CasheString == (strNavigateSysID + strOprtSysID))
            {
                return _listFun;
            }

            InitLocalNavigateCache(strNavigateSysID, strOprtSysID,nRegType);

            return _listFun;
        }

        /// <summary>
        /// 获取本地页面模块对应关系缓存信息
        /// </summary>
        public List<NavPageMoudleInfo> GetLocalPageMoudle(string strNavigateSysID, string strOprtSysID, int nRegType)
        {
            // Same rule as GetLocalPage, returning the page-module links loaded from the second
            // result set.
            String strCasheKey = _strCacheKey_Init;
            ObjectCache mcache = MemoryCache.Default;
            if (mcache[strCasheKey] != null
                && Convert.ToString(mcache[strCasheKey]) == (strNavigateSysID + strOprtSysID)
                && _CasheString == (strNavigateSysID + strOprtSysID))
            {
                return _listPageMoudle;
            }

            InitLocalNavigateCache(strNavigateSysID, strOprtSysID,nRegType);

            return _listPageMoudle;
        }

        /// <summary>
        /// 获取本地模块窗口对应关系缓存信息
        /// </summary>
        public List<NavMoudleWinInfo> GetLocalMoudleWin(string strNavigateSysID, string strOprtSysID, int nRegType)
        {
            // Same rule as GetLocalPage, returning the module-window links loaded from the fourth
            // result set.
            String strCasheKey = _strCacheKey_Init;
            ObjectCache mcache = MemoryCache.Default;
            if (mcache[strCasheKey] != null
                && Convert.ToString(mcache[strCasheKey]) == (strNavigateSysID + strOprtSysID)
                && _CasheString == (strNavigateSysID + strOprtSysID))
            {
                return _listMoudleWin;
            }

            InitLocalNavigateCache(strNavigateSysID, strOprtSysID,nRegType);

            return _listMoudleWin;
        }

        #endregion GetModelAndCascade

        #region  GetSql

        /// <summary>
        /// 缓存策略
        /// </summary>
        private CacheItemPolicy GetNavNavigateInfoPolicy()
        {
            // Cache policy for GetModel entries, built by DBHelpSQL from the Nav_Navigate table
            // name alone.
            List<string> listFile = new List<string>();
            listFile.Add("Nav_Navigate");
            
            return DBHelpSQL.GetCacheItemPolicy(listFile);
        }

        /// <summary>
        /// 将DataRow转换为其他类型
        /// </summary>
        private void TransData(NavNavigateInfo model, DataRow drRow)
        {

        }

        /// <summary>
        /// 查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // An empty list: no query fields are offered for this table.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // An empty list: no sort fields are offered for this table.
            return new List<HTSortField>();
        }

        /// <summary>
        /// Column list shared by the unpaged and paged reads. TransData reads every column here by
        /// name, so the two must change together. ShowImage is left out; only GetShowImage reads
        /// it.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strField = new StringBuilder();

            strField.Append(" Select ");
            strField.Append(" Nav_Navigate.SysID ");
            strField.Append(" ,Nav_Navigate.RowStatus ");
            strField.Append(" ,Nav_Navigate.RowUDTime ");
            strField.Append(" ,Nav_Navigate.NavigateName ");
            strField.Append(" ,Nav_Navigate.IsActive ");
            strField.Append(" ,Nav_Navigate.IsDefault ");
            strField.Append(" ,Nav_Navigate.ShowIndex ");
            strField.Append(" ,Nav_Navigate.CreateBy ");
            strField.Append(" ,Nav_Navigate.CreateDay ");
            strField.Append(" ,Nav_Navigate.ModifyBy ");
            strField.Append(" ,Nav_Navigate.ModifyDay ");
            strField.Append(" ,Nav_Navigate.Remark ");            
            return strField.ToString();
        }

        /// <summary>
        /// From clause shared by the list, count and paged queries. The paged query uses it twice:
        /// once for the outer table and once inside TabA.
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strFrom = new StringBuilder();

            strFrom.Append(" From Nav_Navigate ");
            
            return strFrom.ToString();
        }

        /// <summary>
        /// Reads built on this clause see only Active rows. Any caller filter appended after it
        /// must start with And.
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" Where Nav_Navigate.RowStatus = " + Convert.ToInt32(HTRowStatus.Active).ToString());

            return strWhere.ToString();
        }

        /// <summary>
        /// Default order used when no sort is given, both for the plain list and inside Row_Number
        /// in the paged query.
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strOrder = new StringBuilder();
            strOrder.Append(" Order By Nav_Navigate.ShowIndex ");

            return strOrder.ToString();
        }
        
        #endregion GetSql
    }
}
