/*
 * Reads and writes rows of the Nav_Page table on SQL Server and maps them to NavPageInfo objects.
 * Reads go through the private GetModelList overloads, which join GetSelectSQL, GetFromSQL and
 * GetWhereSQL, so they see only rows whose RowStatus is Actived. The public query methods first
 * turn HTQueryInfo and HTSortInfo lists into WHERE text, ORDER BY text and parameters with
 * DALQuerySort.Analyse. When DBHelpSQL.IsDBCache is on, GetModel and GetModelAll keep their
 * results in MemoryCache.Default. Delete is a soft delete that changes RowStatus, and Remove
 * deletes the row outright. Other methods set ShowIndex, store and load the ShowImage blob, and
 * copy a page's Nav_PageMoudle rows to another page.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System;
using System.Runtime.Caching;
using System.Drawing;


using MIROVIA.DBUtility;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.Fun;
using MIROVIA.Global;


namespace MIROVIA.DALSQL
{

    /// <summary>
    /// 数据访问类:导航页面表
    /// </summary>
    [DBInfo("Nav_Page")]
    public class DALNavPage : IDALNavPage
    {
        #region 构造函数

        /// <summary>
        /// Key prefix for single-row cache entries; GetModel appends the upper-cased SysID. A null
        /// sysID gives an empty string, so its key is the bare prefix.
        /// </summary>
        private string _strCacheKey = "CacheKey_NavPageInfo_";
        /// <summary>
        /// One shared cache key for the full active list that GetModelAll stores.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_NavPageInfo_All";

        public DALNavPage()
        { }
        #endregion

        #region  BasicMethod

        /// <summary>
        /// 是否存在记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only active rows, so a soft-deleted row with this SysID reports false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Nav_Page");
            // The enum value is written into the SQL as a number, not passed as a parameter;
            // GetWhereSQL and Delete use the same pattern.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Actived).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(NavPageInfo model)
        {
            // RowStatus is always written as Actived, and RowUDTime, CreateDay and ModifyDay take
            // the server's GetDate(), so any values on the model for these are ignored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Nav_Page( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,PageName ");
            strSql.Append(" ,IsActive ");
            strSql.Append(" ,ButtonWidth ");
            strSql.Append(" ,ButtonHeight ");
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
            strSql.Append(" ,@PageName ");
            strSql.Append(" ,@IsActive ");
            strSql.Append(" ,@ButtonWidth ");
            strSql.Append(" ,@ButtonHeight ");
            strSql.Append(" ,@ShowIndex ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Actived).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The fill code below walks this array by position through nIndex. Each if/else branch
            // takes exactly one slot, so the order here must match the order of the blocks that
            // follow.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@PageName", SqlDbType.NVarChar,50) ,
					new SqlParameter("@IsActive", SqlDbType.Char,1) ,
					new SqlParameter("@ButtonWidth", SqlDbType.Int,4) ,
					new SqlParameter("@ButtonHeight", SqlDbType.Int,4) ,
					new SqlParameter("@ShowIndex", SqlDbType.Int,4) ,
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200) 			};

            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            // An empty PageName string is stored as NULL rather than as an empty string; CreateBy,
            // ModifyBy and Remark follow the same rule below.
            if (model.PageName.ToString() != "")
            {
                parameters[nIndex++].Value = model.PageName;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.IsActive.ToString() != "")
            {
                // The column is Char(1) and holds "Y" or "N". TransData turns it back into true
                // only for "Y", so a round trip keeps the flag.
                if ((model.IsActive == true) || (model.IsActive.ToString().ToLower() == "true") || (model.IsActive.ToString().ToLower() == "y"))
                {
                    parameters[nIndex++].Value = "Y";
                }
                else
                {
                    parameters[nIndex++].Value = "N";
                }
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ButtonWidth.ToString() != "")
            {
                parameters[nIndex++].Value = model.ButtonWidth;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ButtonHeight.ToString() != "")
            {
                parameters[nIndex++].Value = model.ButtonHeight;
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

            // Nothing is returned, and no cache entry is added or removed here.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(NavPageInfo model)
        {
            // Writes only the editable columns. ShowIndex changes go through Sort, and CreateBy,
            // CreateDay and RowStatus are never changed here. The row is matched by SysID alone,
            // whatever its RowStatus.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Nav_Page Set ");
            strSql.Append(" PageName = @PageName ");
            strSql.Append(" ,IsActive = @IsActive ");
            strSql.Append(" ,ButtonWidth = @ButtonWidth ");
            strSql.Append(" ,ButtonHeight = @ButtonHeight ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            // The array again has the same order as the nIndex blocks below; ShowIndex and
            // CreateBy have no slot in this statement.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@PageName", SqlDbType.NVarChar,50) ,
					new SqlParameter("@IsActive", SqlDbType.Char,1) ,
					new SqlParameter("@ButtonWidth", SqlDbType.Int,4) ,
					new SqlParameter("@ButtonHeight", SqlDbType.Int,4) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200) 			};

            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PageName.ToString() != "")
            {
                parameters[nIndex++].Value = model.PageName;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.IsActive.ToString() != "")
            {
                // Same Y/N mapping as in Add, so both writes store the flag the same way.
                if ((model.IsActive == true) || (model.IsActive.ToString().ToLower() == "true") || (model.IsActive.ToString().ToLower() == "y"))
                {
                    parameters[nIndex++].Value = "Y";
                }
                else
                {
                    parameters[nIndex++].Value = "N";
                }
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ButtonWidth.ToString() != "")
            {
                parameters[nIndex++].Value = model.ButtonWidth;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ButtonHeight.ToString() != "")
            {
                parameters[nIndex++].Value = model.ButtonHeight;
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

            // Returns true only when ExecSQL's result is greater than zero.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(NavPageInfo model)
		{
			// Soft delete: the row stays in the table, but once RowStatus is Deleted, GetWhereSQL
			// keeps it out of every read and Exists returns false. Only SysID and ModifyBy are
			// read from the model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update Nav_Page Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			};

			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;


			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters)>0;
		}

		/// <summary>
		/// 彻底删除一条数据
		/// </summary>
		public bool Remove(Guid? sysID)
		{
			// Hard delete by SysID whatever the RowStatus; rows in Nav_PageMoudle that point to
			// this page are not touched here.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Delete Nav_Page  ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) };
			parameters[0].Value = sysID;

			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters)>0;
		}
        
        /// <summary>
        /// 根据ID获取数据
        /// </summary>
        public NavPageInfo GetModel(Guid? sysID)
        {
            // For example, a Guid that Guid.ToString() renders in lower-case hex becomes the
            // upper-case suffix of the key.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // The cache is read only when IsDBCache is on. The cached object is returned by
            // reference, so a caller that changes it changes what later callers receive.
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            { 
                return (NavPageInfo) cache[strKey];
            }
            
            StringBuilder strSql=new StringBuilder();
            // Starts with "And" because GetWhereSQL has already opened the WHERE clause with the
            // active-status condition.
            strSql.Append(" And Nav_Page.SysID = @SysID ");
			SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) };
			parameters[0].Value = sysID;
        
            // An empty sort string makes the shared builder fall back to ORDER BY ShowIndex.
            List<NavPageInfo> listInfo = GetModelList(strSql.ToString(), "", parameters);            
			if(listInfo.Count>0)
			{
                if (DBHelpSQL.IsDBCache)
                {
                    // Only a found row is cached; a missing SysID returns null and is queried
                    // again on every call.
                    cache.Set(strKey, listInfo[0], GetNavPageInfoPolicy());
                }
				return listInfo[0];
			}
			else
			{
				return null;
			}
        }
        
        
        /// <summary>
		/// 获取全部数据
		/// </summary>
		public List<NavPageInfo> GetModelAll()
		{
            // Unlike GetModel, this caches an empty result too, so an empty table is not queried
            // again while the entry lives.
            string strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && cache[strKey] != null)
            { 
                return (List<NavPageInfo>) cache[strKey];
            }
            
            // No extra filter: every active row, ordered by ShowIndex.
            List<NavPageInfo> listInfo = GetModelList("", "", null);            
			
            if (DBHelpSQL.IsDBCache)
            {
                cache.Set(strKey, listInfo, GetNavPageInfoPolicy());
            }

            return listInfo;
		}

        /// <summary>
        /// 获取指定条件的数据
        /// </summary>
        public List<NavPageInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            // Analyse fills the two builders and the parameter list in place. Its WHERE text is
            // appended after the active-status condition, so it has to start with a connector such
            // as And.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParam);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listParam.ToArray());
        }

        /// <summary>
        /// 获取指定条件的数据数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            // This overload produces only WHERE text, because a count needs no ordering.
            DALQuerySort.Analyse(listQuery, strWhere, listParam);

            return GetModelCount(strWhere.ToString(), listParam.ToArray());
        }

        /// <summary>
        /// 获取指定条件的数据分页
        /// </summary>
        public List<NavPageInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParam);
            
            // nPageIndex starts at 1; see the private paged overload for how the page is cut out.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParam.ToArray());
        }

        
        
        #region 基础方法
		/// <summary>
        /// 获取指定条件的数据
		/// </summary>
        private List<NavPageInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
		{
			// Shared reader: SELECT list, FROM, the active-status WHERE, then an optional extra
			// condition and either the given sort or the default ShowIndex order.
			StringBuilder strSql=new StringBuilder();

            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());

            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            if (strSort.Trim() != "")
            {
                // strSort is inserted as SQL text after "Order By", so it must be a valid column
                // list such as "Nav_Page.PageName Desc".
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
			
			DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<NavPageInfo> listInfo = new List<NavPageInfo>();
            // Only the first result table is read; each row becomes a new NavPageInfo through
            // TransData.
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listInfo.Add(TransData(drRow));
            }

            return listInfo;
		}

        /// <summary>
        /// 获取指定条件的数据数量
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

            // SQL Server's Count(1) returns int, so the boxed scalar unboxes straight to int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 查询指定分页的数据
        /// </summary>
        private List<NavPageInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Works by row numbering. For page 3 with size 10, the inner query keeps the Top 30
            // rows numbered by Row_Number, and the outer filter keeps RowIndex > 20, which gives
            // rows 21 to 30. Page index 0 gives Top 0 and so an empty list.
            StringBuilder strSql = new StringBuilder();

            // Falls back to ShowIndex so that Row_Number always has an ORDER BY, which it
            // requires.
            string strOrder = (strSort != null && strSort.Trim() != "") ? strSort : "Nav_Page.ShowIndex";

            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The numbered subquery is joined with a comma to the outer Nav_Page; the join
            // condition is added further down, after the outer WHERE.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" Nav_Page.SysID ," +
                        "Row_Number() Over ( Order By " + strOrder + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());

            if (strWhere.Trim() != "")
            {
                // The caller's condition and parameters apply only inside the subquery; the outer
                // query filters by active status and by matching SysID.
                strSql.Append(" " + strWhere);
            }
            // Together with Top, this keeps the first N rows in row-number order.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // Opens the outer WHERE, so the following join and range conditions must begin with
            // And.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Nav_Page.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Orders the final page by its row number, which keeps the sort chosen for Row_Number.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<NavPageInfo> listInfo = new List<NavPageInfo>();
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listInfo.Add(TransData(drRow));
            }

            return listInfo;
        }
		#endregion

        /// <summary>
        /// Columns are read by name, so every name used here must appear in GetSelectSQL. A DBNull
        /// value turns into "" through ToString(), so each empty check leaves the model's default
        /// value in place of a NULL.
        /// </summary>
        public NavPageInfo TransData(DataRow drRow)
        {
            NavPageInfo model = new NavPageInfo();
            
            //Base fields
            if (drRow["SysID"].ToString() != "")
            {
                // A non-empty SysID is parsed back from its string form, so the value must be a
                // valid Guid string.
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

            //Private fields
            model.PageName = drRow["PageName"].ToString();
            // Only "Y" in either case gives true; "N", NULL or any other value gives false.
            if (drRow["IsActive"].ToString()!="" && drRow["IsActive"].ToString().ToUpper()=="Y")
            {
                model.IsActive = true;
            }
            else
            {
                model.IsActive = false;
            }
            if (drRow["ButtonWidth"].ToString() != "")
            {
                model.ButtonWidth = int.Parse(drRow["ButtonWidth"].ToString());
            }
            if (drRow["ButtonHeight"].ToString() != "")
            {
                model.ButtonHeight = int.Parse(drRow["ButtonHeight"].ToString());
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

        #endregion  BasicMethod

        #region ExtensionMethod

        /// <summary>
        /// 排序调整
        /// </summary>
        public bool Sort(NavPageInfo model)
        {
            // Changes ShowIndex for one row only. To move a page relative to others, the caller
            // must call this for each row whose ShowIndex changes.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Nav_Page Set ");
            strSql.Append(" ShowIndex = @ShowIndex ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            // Parameters are bound by name, so their order here need not match the SQL text.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)		,
                    new SqlParameter("@ShowIndex", SqlDbType.Int, 4)
                    };

            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 保存显示图片
        /// </summary>
        public void SaveShowImage(Guid? sysID, Image img)
        {
            // The image is turned into a byte array first; a null result writes NULL into
            // ShowImage.
            byte[] buffer = PelraRiaTrans.ImageToBytes(img);

            StringBuilder strSql = new StringBuilder();
            // ShowImage is outside GetSelectSQL, so list reads never load the blob; it is read and
            // written only through this pair of methods.
            strSql.Append(" Update Nav_Page Set ");
            strSql.Append(" ShowImage = @FileData ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters ={
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
                new SqlParameter("@FileData", SqlDbType.Image)
            };

            parameters[0].Value = sysID;
            // A null buffer clears the stored image instead of leaving the old one.
            if (buffer == null)
            {
                parameters[1].Value = DBNull.Value;
            }
            else
            {
                parameters[1].Value = buffer;
            }

            // Matches by SysID whatever the RowStatus and does not touch ModifyDay or RowUDTime.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取显示图片
        /// </summary>
        public Image GetShowImage(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ShowImage From Nav_Page Where SysID = @SysID ");
            SqlParameter[] parameters ={
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
            };
            parameters[0].Value = sysID;
            // Fetches the single ShowImage value; a NULL column comes back as DBNull.Value.
            Object objShow = DBHelpSQL.GetObject(strSql.ToString(), parameters);

            if (objShow == DBNull.Value)
            {
                return null;
            }
            else
            {
                // A non-null value is cast to a byte array and turned back into an Image.
                return PelraRiaTrans.BytesToImage((Byte[])objShow);
            }
        }

        #region 做拷贝

        /// <summary>
        /// 复制页面模块
        /// </summary>
        public void CopyData(NavPageInfo modelSrc, NavPageInfo modelTar)
        {
            // Copies module rows from the source page to the target page in one INSERT ... SELECT.
            // Each copy gets a new SysID from NewID(), the target page id and the current time.
            // Moudle, RowIndex, ShowIndex, Remark and RowStatus are copied unchanged. Only SysID
            // is read from either model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Nav_PageMoudle(" +
                        "SysID ," +
                        "RowStatus ," +
                        "RowUDTime ," +
                        "Page ," +
                        "Moudle ," +
                        "RowIndex ," +
                        "ShowIndex ," +
                        "CreateBy ," +
                        "CreateDay ," +
                        "ModifyBy ," +
                        "ModifyDay ," +
                        "Remark) ");
            strSql.Append(" Select NewID() ," +
                        "RowStatus ," +
                        "getdate() ," +
                        "@PageTar ," +
                        "Moudle ," +
                        "RowIndex ," +
                        "ShowIndex ," +
                        "@Oprt ," +
                        "getdate() ," +
                        "@Oprt ," +
                        "getdate() ," +
                        "Remark ");
            strSql.Append(" From Nav_PageMoudle ");
            // Only active module rows of the source page are copied.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Actived).ToString());
            strSql.Append(" And Page = @PageSrc");
            // Skips modules that the target page already has in rows with the status value written
            // in this condition, so those modules are not copied twice.
            strSql.Append(" And Moudle Not In (Select Moudle From Nav_PageMoudle Where RowStatus = 20 And Page = @PageTar )");

            SqlParameter[] parameters = {
					new SqlParameter("@PageSrc", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@PageTar", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Oprt", SqlDbType.NVarChar,50)			};
            parameters[0].Value = modelSrc.SysID;
            parameters[1].Value = modelTar.SysID;
            parameters[2].Value = HTGlobalInfo.gsOprtNoName;

            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        #endregion


        #region 缓存定义
        /// <summary>
        /// Both GetModel and GetModelAll store their entries with this policy, which
        /// DBHelpSQL.GetCacheItemPolicy builds from the Nav_Page table name.
        /// </summary>
        private CacheItemPolicy GetNavPageInfoPolicy()
        {
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "Nav_Page" });
        }
        #endregion


        #endregion ExtensionMethod

        #region    ==========加载Model==========
        /// <summary>
        /// 加载Model。
        /// </summary>
        private void TransData(NavPageInfo model, DataRow drRow)
        {

        }
        #endregion    ==========加载Model==========

        public List<HTQueryField> GetQueryField()
        {
            return new List<HTQueryField>();
        }

        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>();
        }

        #region SQL定义
        /// <summary>
        /// 查询字段的SQL信息
        /// </summary>
        private string GetSelectSQL()
        {
            // The column names here are the ones TransData reads by name, so adding or renaming a
            // column needs a change in both places.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" Select ");
            strSql.Append(" Nav_Page.SysID ");
            strSql.Append(" ,Nav_Page.RowStatus ");
            strSql.Append(" ,Nav_Page.RowUDTime ");
            strSql.Append(" ,Nav_Page.PageName ");
            strSql.Append(" ,Nav_Page.IsActive ");
            strSql.Append(" ,Nav_Page.ButtonWidth ");
            strSql.Append(" ,Nav_Page.ButtonHeight ");
            strSql.Append(" ,Nav_Page.ShowIndex ");
            strSql.Append(" ,Nav_Page.CreateBy ");
            strSql.Append(" ,Nav_Page.CreateDay ");
            strSql.Append(" ,Nav_Page.ModifyBy ");
            strSql.Append(" ,Nav_Page.ModifyDay ");
            strSql.Append(" ,Nav_Page.Remark ");

            return strSql.ToString();
        }

        /// <summary>
        /// 数据来源的SQL信息
        /// </summary>
        private string GetFromSQL()
        {
            // Used twice in the paged query: once for the outer table and once inside the numbered
            // subquery.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" From Nav_Page ");

            return strSql.ToString();
        }

        /// <summary>
        /// 有效记录条件的SQL信息
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();

            // Opens the WHERE clause, so every condition appended after it, from callers or from
            // Analyse, must begin with And.
            strSql.Append(" Where Nav_Page.RowStatus = " + Convert.ToInt32(HTRowStatus.Actived).ToString());

            return strSql.ToString();
        }

        /// <summary>
        /// 默认排序的SQL信息
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The default order, used when no sort text is given.
            strSql.Append(" Order By Nav_Page.ShowIndex ");
            return strSql.ToString();
        }
        #endregion
    }
}
