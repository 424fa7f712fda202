/*
 * Data access for the Nav_MoudleWin table, which pairs a Moudle id with a Win id and carries a
 * default flag and a display order. Write methods (Add, Update, Sort, SetDefault, Delete, Remove)
 * build parameterised SQL and hand it to DBHelpSQL. Every read path goes through the private
 * GetModelList and GetModelCount overloads. Those overloads build their SQL from four shared
 * fragments: GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL. The fragments join Nav_Moudle
 * and Nav_Win, keep only Normal rows, and pass each result row through TransData. GetModel,
 * GetModelAll and GetModelListByMoudle also keep their results in MemoryCache.Default under the
 * three key fields, but only while DBHelpSQL.IsDBCache is true.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;

using MIROVIA.DBUtility;
using MIROVIA.Model;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
	/// <summary>
	/// Nav_MoudleWin数据访问类。
	/// </summary>
    [MIROVIA.Model.DBInfo("Nav_MoudleWin")]
	public class DALNavMoudleWin : IDAL.IDALNavMoudleWin
	{
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALNavMoudleWin()
        { }

        //定义缓存主键
        private string _strCacheKey = "CacheKey_NavMoudleWinInfo_";
        /// <summary>
        /// Single key for the whole unfiltered list returned by GetModelAll; it takes no suffix,
        /// unlike _strCacheKey, which GetModel extends with an upper-cased SysID.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_NavMoudleWinInfo_All";
        /// <summary>
        /// Prefix for per-module lists; GetModelListByMoudle appends the upper-cased module id, so
        /// each module gets its own cached list.
        /// </summary>
        private string _strCacheKey_Type = "CacheKey_NavMoudleWinInfo_Type_";

        #region  BasicMethod
		
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
		{
			// Counts only rows whose RowStatus is Normal, so a row soft-deleted by Delete reports
			// false here even though Remove has not yet taken it out of the table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(" From Nav_MoudleWin");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
			strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            // A null sysID is passed through as the value, so no row can match it and the count
            // comes back zero.
            parameters[0].Value = sysID;
			return DBHelpSQL.Exists(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(NavMoudleWinInfo model)
        {
            // RowStatus and the three time columns are not parameters; they are written into the
            // SQL as the Normal status number and the server's GetDate(), so every new row starts
            // Normal with equal timestamps.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Nav_MoudleWin( ");
			strSql.Append(" SysID ");
			strSql.Append(" ,Moudle ");
			strSql.Append(" ,Win ");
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
			strSql.Append(" ,@Moudle ");
			strSql.Append(" ,@Win ");
			strSql.Append(" ,@IsDefault ");
			strSql.Append(" ,@ShowIndex ");
			strSql.Append(" ,@CreateBy ");
			strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Moudle", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Win", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@IsDefault", SqlDbType.Char,1),
					new SqlParameter("@ShowIndex", SqlDbType.Int,4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // nIndexPar moves forward in both branches of each check, so the checks below must
            // stay in the same order as the parameters array. Adding or reordering a column means
            // changing the column list, the values list, the array and this sequence together.
            int nIndexPar = 0;
            // A value whose string form is empty is sent as DBNull; for a nullable value without a
            // value, ToString gives the empty string.
            if (model.SysID.ToString() != "")
            {
                parameters[nIndexPar++].Value = model.SysID;
            }
            else
            {
                parameters[nIndexPar++].Value = System.DBNull.Value;
            }
            if (model.Moudle.ToString() != "")
            {
                parameters[nIndexPar++].Value = model.Moudle;
            }
            else
            {
                parameters[nIndexPar++].Value = System.DBNull.Value;
            }
            if (model.Win.ToString() != "")
            {
                parameters[nIndexPar++].Value = model.Win;
            }
            else
            {
                parameters[nIndexPar++].Value = System.DBNull.Value;
            }
            if (model.IsDefault.ToString() != "")
            {
                // The bool is stored as a single character, "Y" for true and "N" for false,
                // matching the Char(1) parameter and what TransData reads back.
                parameters[nIndexPar++].Value = model.IsDefault ? "Y" : "N";
            }
            else
            {
                parameters[nIndexPar++].Value = System.DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                parameters[nIndexPar++].Value = model.ShowIndex;
            }
            else
            {
                parameters[nIndexPar++].Value = System.DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[nIndexPar++].Value = model.CreateBy;
            }
            else
            {
                parameters[nIndexPar++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndexPar++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndexPar++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndexPar++].Value = model.Remark;
            }
            else
            {
                parameters[nIndexPar++].Value = System.DBNull.Value;
            }

			DBHelpSQL.ExecSQL(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(NavMoudleWinInfo model)
        {
            // Overwrites Moudle, Win, IsDefault, ModifyBy and Remark, and stamps RowUDTime and
            // ModifyDay; ShowIndex, CreateBy, CreateDay and RowStatus are left as they are, and
            // ShowIndex is changed only through Sort.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Nav_MoudleWin Set ");
			strSql.Append(" Moudle = @Moudle ");
			strSql.Append(" ,Win = @Win ");
			strSql.Append(" ,IsDefault = @IsDefault ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Moudle", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Win", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@IsDefault", SqlDbType.Char,1),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // Same positional filling as in Add: the order of these checks must match the six
            // entries of the parameters array, with @SysID first.
            int nIndexPar = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndexPar++].Value = model.SysID;
            }
            else
            {
                parameters[nIndexPar++].Value = System.DBNull.Value;
            }
            if (model.Moudle.ToString() != "")
            {
                parameters[nIndexPar++].Value = model.Moudle;
            }
            else
            {
                parameters[nIndexPar++].Value = System.DBNull.Value;
            }
            if (model.Win.ToString() != "")
            {
                parameters[nIndexPar++].Value = model.Win;
            }
            else
            {
                parameters[nIndexPar++].Value = System.DBNull.Value;
            }
            if (model.IsDefault.ToString() != "")
            {
                parameters[nIndexPar++].Value = model.IsDefault ? "Y" : "N";
            }
            else
            {
                parameters[nIndexPar++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndexPar++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndexPar++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndexPar++].Value = model.Remark;
            }
            else
            {
                parameters[nIndexPar++].Value = System.DBNull.Value;
            }

			// Returns true when at least one row was changed, so an unknown SysID gives false
			// rather than an exception.
			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(NavMoudleWinInfo model)
        {

            // Soft delete: the row stays in the table with RowStatus set to Delete. GetWhereSQL
            // and Exists then ignore it, while Remove is the path that actually erases rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Nav_MoudleWin Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			};
            // Only SysID and ModifyBy are read from the model; all other fields of the passed
            // object are ignored.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
			
			// Hard delete of the row whatever its RowStatus, unlike Delete, which only flags it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Delete Nav_MoudleWin  ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public NavMoudleWinInfo GetModel(Guid? sysID)
        {

            // Upper-casing the Guid text makes the key match the form used when the entry was
            // stored; a null sysID gives the bare prefix as the key.
            string strKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            // A cache hit is only honoured while DBHelpSQL.IsDBCache is on, so turning caching off
            // makes every call query the database.
            if (DBHelpSQL.IsDBCache && (cache[strKey] != null))
            {
                return (NavMoudleWinInfo)cache[strKey];
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                // The filter starts with And because GetModelList appends it after the fixed Where
                // clause that GetWhereSQL supplies.
                strSql.Append(" And Nav_MoudleWin.SysID = @SysID ");
                SqlParameter[] parameters = {
					    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
                parameters[0].Value = sysID;
                List<NavMoudleWinInfo> listInfo = GetModelList(strSql.ToString(), "", parameters);
                // Only a found row is cached; a missing id returns null and is looked up again on
                // the next call.
                if (listInfo.Count > 0)
                {
                    if (DBHelpSQL.IsDBCache)
                    {
                        cache.Set(strKey, listInfo[0], GetNavMoudleWinInfoPolicy());
                    }
                    return listInfo[0];
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// 得到所有对象实体
        /// </summary>
        public List<NavMoudleWinInfo> GetModelAll()
        {
            // Unlike GetModel, the list is cached even when it is empty, so an empty result is
            // reused until the cache entry goes.
            string strKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && (cache[strKey] != null))
            {
                return (List<NavMoudleWinInfo>)cache[strKey];
            }
            else
            {
                // Empty filter and sort select every Normal row, in the default module-then-row
                // ShowIndex order.
                List<NavMoudleWinInfo> listInfo = GetModelList("", "", null);
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(strKey, listInfo, GetNavMoudleWinInfoPolicy());
                }
                return listInfo;
            }
        }
        /// <summary>
        /// 根据查询条件得到数据列表
        /// </summary>
        public List<NavMoudleWinInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills the where text, sort text and parameter list. The where
            // text is appended after the fixed Where clause, and the sort text after "Order By".
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbOrder = new StringBuilder();
            List<SqlParameter> listPar = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbOrder, listPar);
            return GetModelList(sbWhere.ToString(), sbOrder.ToString(), listPar.ToArray());
        }
        /// <summary>
        /// 根据查询条件得到数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // sbOrder is built here as well, but the count query takes only the where text and
            // parameters.
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbOrder = new StringBuilder();
            List<SqlParameter> listPar = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, sbWhere, listPar);
            return GetModelCount(sbWhere.ToString(), listPar.ToArray());
        }
        /// <summary>
        /// 根据查询条件得到分页列表
        /// </summary>
        public List<NavMoudleWinInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // The query and sort lists are turned into SQL text in the same way as in the unpaged
            // overload, then passed to the paged private GetModelList.
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbOrder = new StringBuilder();
            List<SqlParameter> listPar = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbOrder, listPar);
            return GetModelList(nPageIndex, nPageSize, sbWhere.ToString(), sbOrder.ToString(), listPar.ToArray());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<NavMoudleWinInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Query shape: select list, comma join, fixed Where, then the caller's fragment, then
            // either the caller's Order By or the default ordering.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // strWhere is pasted in as raw SQL, so it must be a condition that begins with a
            // connector such as And; its values travel separately in sqlParameters.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // A caller sort replaces the default ordering entirely; strSort holds only the
                // column list, since "Order By" is added here.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            // Only the first table of the returned DataSet is read, and each of its rows is mapped
            // by TransData in result order.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<NavMoudleWinInfo> listModel = new List<NavMoudleWinInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }
        /// <summary>
        /// 获得数据数量
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where fragments as the list query, so a count matches the
            // number of rows GetModelList would return for the same filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) yields an int, which is why a direct cast of the returned object is used.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<NavMoudleWinInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Paging with a 1-based page index. The inner derived table TabA takes the first
            // nPageIndex*nPageSize ids and numbers them with Row_Number. The outer query joins
            // back on SysID and keeps RowIndex above (nPageIndex-1)*nPageSize. For example, page 3
            // of size 10 takes Top 30 and keeps rows 21 to 30.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" Nav_MoudleWin.SysID");
            // SQL Server needs an Order By inside Row_Number() Over, so when strSort is empty the
            // default order of the unpaged list is filled in here.
            strSql.Append(" ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The inner query repeats the full join and Normal filter, so row numbers are counted
            // only over rows the caller can actually see.
            strSql.Append(GetFromSQL());
			strSql.Append(GetWhereSQL()); 
            if (strWhere.Trim() != "")
            {
                // The caller's filter and its parameters apply inside TabA only; the outer query
                // is limited to those rows through the SysID join.
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
			// The outer Where reopens the join conditions for the outer copies of the three tables
			// before the TabA link is added.
			strSql.Append(GetWhereSQL()); 
			strSql.Append(" And Nav_MoudleWin.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
			// Rows come back ordered by TabA.RowIndex, so the page keeps the sort chosen inside
			// Row_Number.
			DataSet ds = DBHelpSQL.GetData(strSql.ToString(),sqlParameters); 
			List<NavMoudleWinInfo> listModel = new List<NavMoudleWinInfo>();
			foreach (DataRow dr in ds.Tables[0].Rows) 
			{
				listModel.Add(TransData(dr));
			} 
			return listModel;
        }

        /// <summary>
        /// 将DataRow数据转为HT.Model.NavMoudleWin
        /// </summary>
        public NavMoudleWinInfo TransData(DataRow drRow)
        {
            // Each column is checked for empty text before parsing, so a DBNull value leaves that
            // property at its default and does not throw.
            NavMoudleWinInfo NavMoudleWinInfoObject = new NavMoudleWinInfo();
			if (drRow["SysID"].ToString() != "")
            {
                NavMoudleWinInfoObject.SysID = Guid.Parse(drRow["SysID"].ToString());
			}
            if (drRow["RowStatus"].ToString() != "")
            {
                NavMoudleWinInfoObject.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                NavMoudleWinInfoObject.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            if (drRow["Moudle"].ToString() != "")
            {
                NavMoudleWinInfoObject.Moudle = Guid.Parse(drRow["Moudle"].ToString());
			}
            if (drRow["Win"].ToString() != "")
            {
                NavMoudleWinInfoObject.Win = Guid.Parse(drRow["Win"].ToString());
			}
            // Only "Y", in either case, yields true; "N", any other text and DBNull all yield
            // false.
            if ((drRow["IsDefault"].ToString() != "") && (drRow["IsDefault"].ToString().ToUpper() == "Y"))
            {
                NavMoudleWinInfoObject.IsDefault = true;
            }
            else
            {	
            	NavMoudleWinInfoObject.IsDefault = false;
            } 
            if (drRow["ShowIndex"].ToString() != "")
            {
                NavMoudleWinInfoObject.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
			}
            // Text columns are copied as their string form, so a DBNull becomes an empty string
            // rather than null.
            NavMoudleWinInfoObject.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                NavMoudleWinInfoObject.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
            NavMoudleWinInfoObject.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                NavMoudleWinInfoObject.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
			NavMoudleWinInfoObject.Remark = drRow["Remark"].ToString();

            // The joined columns MoudleName, WinNo and WinName are filled by the private overload.
            // So the row must come from a query using GetSelectSQL; a row from Nav_MoudleWin alone
            // would lack those columns.
            TransData(NavMoudleWinInfoObject, drRow);
            return NavMoudleWinInfoObject;
        }

        #endregion  BasicMethod

        #region ExtentMethod

        /// <summary>
        /// 根据模块得到对象实体列表
        /// </summary>
        public List<NavMoudleWinInfo> GetModelListByMoudle(Guid? sysID )
        {
            // The cached list holds only Normal rows of the given module, in the default ShowIndex
            // order.
            string strKey = _strCacheKey_Type + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache && (cache[strKey] != null))
            {
                return (List<NavMoudleWinInfo>)cache[strKey];
            }
            else
            {
                StringBuilder strSql = new StringBuilder();
                // The parameter is named @SysID but holds the module id being matched against the
                // Moudle column.
                strSql.Append(" And Nav_MoudleWin.Moudle = @SysID ");
                SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
                parameters[0].Value = sysID;
                List<NavMoudleWinInfo> listInfo = GetModelList(strSql.ToString(), "", parameters);

                // As in GetModelAll, an empty list is cached too, so a module with no rows is not
                // queried again while the entry lives.
                if (DBHelpSQL.IsDBCache)
                {
                    cache.Set(strKey, listInfo, GetNavMoudleWinInfoPolicy());
                }
                return listInfo;
            }
        }

        /// <summary>
        /// 排序
        /// </summary>
        public bool Sort(NavMoudleWinInfo model)
        {
            // Changes only ShowIndex plus the modify stamps, leaving the other columns alone; the
            // new order takes effect through GetOrderSQL on the next read.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Nav_MoudleWin Set ");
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
        /// 设置为默认
        /// </summary>
        public void SetDefault(NavMoudleWinInfo model)
        {
            // Two statements in one batch: first every row of the module is set to 'N', then the
            // chosen row is set to 'Y'. Keeping this order leaves at most that one row marked
            // default; reversing it would clear the new default again.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Nav_MoudleWin Set ");
            strSql.Append(" IsDefault = 'N' ");
            strSql.Append(" Where Moudle = @MoudleSysID");
            strSql.Append(" Update Nav_MoudleWin Set ");
            strSql.Append(" IsDefault = 'Y' ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@MoudleSysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            // The model must carry both its Moudle and its SysID; the first clears the module's
            // rows and the second picks the new default.
            parameters[0].Value = model.Moudle;
            parameters[1].Value = model.SysID;

            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 缓存依赖
        /// </summary>
        /// <returns></returns>
        private CacheItemPolicy GetNavMoudleWinInfoPolicy()
        {
            // Despite the list's name, it holds the three table names this class reads, so the
            // policy from DBHelpSQL.GetCacheItemPolicy is built for the joined tables as well as
            // Nav_MoudleWin.
            List<string> filePaths = new List<string>();
            filePaths.Add("Nav_Moudle");
            filePaths.Add("Nav_Win");
            filePaths.Add("Nav_MoudleWin");
            return DBHelpSQL.GetCacheItemPolicy(filePaths);
        }

        /// <summary>
        /// 对数据进行处理
        /// </summary>
        private void TransData(NavMoudleWinInfo model, DataRow drRow)
        {
            // These are the columns brought in by the join in GetSelectSQL; a missing column in
            // the row makes the DataRow indexer throw.
            model.MoudleName = drRow["MoudleName"].ToString();
            model.WinNo = drRow["WinNo"].ToString();
            model.WinName = drRow["WinName"].ToString();
        }     
		#endregion ExtentMethod

        #region QuerySort

        /// <summary>
        /// 得到可查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // No fields are offered for querying, so the returned list is always empty.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 得到可排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // No fields are offered for sorting; like GetQueryField, this always returns a new
            // empty list.
            return new List<HTSortField>();
        }

        #endregion QuerySort

        #region ExtensionMethod

        /// <summary>
        /// 获得得到数据列表
        /// </summary>
        private string GetSelectSQL()
        {
            // The last three columns come from the joined Nav_Moudle and Nav_Win tables, and
            // TransData's private overload reads them by these names.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
			strSql.Append(" Nav_MoudleWin.SysID ");
            strSql.Append(" ,Nav_MoudleWin.RowStatus ");
            strSql.Append(" ,Nav_MoudleWin.RowUDTime ");
			strSql.Append(" ,Nav_MoudleWin.Moudle ");
			strSql.Append(" ,Nav_MoudleWin.Win ");
			strSql.Append(" ,Nav_MoudleWin.IsDefault ");
			strSql.Append(" ,Nav_MoudleWin.ShowIndex ");
			strSql.Append(" ,Nav_MoudleWin.CreateBy ");
            strSql.Append(" ,Nav_MoudleWin.CreateDay ");
            strSql.Append(" ,Nav_MoudleWin.ModifyBy ");
            strSql.Append(" ,Nav_MoudleWin.ModifyDay ");
            strSql.Append(" ,Nav_MoudleWin.Remark ");
            strSql.Append(" ,Nav_Moudle.MoudleName ");
            strSql.Append(" ,Nav_Win.WinNo ");
            strSql.Append(" ,Nav_Win.WinName ");
            return strSql.ToString();
        }

        /// <summary>
        /// 获得前面SQL
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Comma join whose link conditions live in GetWhereSQL, so this fragment must always
            // be followed by that Where clause or the tables would cross-multiply.
            strSql.Append(" From Nav_MoudleWin ,Nav_Moudle ,Nav_Win");
            return strSql.ToString();
        }

        /// <summary>
        /// 获取WhereSQL
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Acts as an inner join, so a row whose Moudle or Win has no match in Nav_Moudle or
            // Nav_Win never appears in any list, count or page.
            strSql.Append(" Where Nav_MoudleWin.Moudle = Nav_Moudle.SysID ");
            strSql.Append(" And Nav_MoudleWin.Win = Nav_Win.SysID ");
            // Filters on Nav_MoudleWin's own RowStatus only; rows flagged by Delete drop out of
            // every read built from these fragments.
            strSql.Append(" And Nav_MoudleWin.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 获取OrderSQL
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Groups rows by the module's ShowIndex first and then orders them within each module
            // by their own ShowIndex.
            strSql.Append(" Order By Nav_Moudle.ShowIndex ,Nav_MoudleWin.ShowIndex ");
            return strSql.ToString();
        }

        #endregion ExtensionMethod
    }
}
