/*
 * Reads and writes card event rows in the HR_CardEvt table on SQL Server, building each statement
 * as text and handing it with its SqlParameter array to DBHelpSQL. Add inserts a row, Update
 * overwrites one by SysID, Delete flags a row as deleted and Remove erases it. Reads build one
 * query from GetSelectSQL, GetFromSQL, GetWhereSQL and an order clause. That query joins each
 * event to its card, card type, member and member type, and TransData maps each row to an
 * HRCardEvtInfo. When DBHelpSQL.IsDBCache is on, GetModel and GetModelAll keep results in
 * MemoryCache.Default under a policy built from the five joined table names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using MIROVIA.Model;
using MIROVIA.IDAL;

using MIROVIA.DBUtility;  //Please add references
using System.Runtime.Caching;
namespace MIROVIA.DALSQL
{
	/// <summary>
    /// 数据访问类:HRCardEvt
	/// </summary>
    [DBInfo("HR_CardEvt")]
    public class DALHRCardEvt : IDALHRCardEvt
	{
        #region 与缓存相关属性
        /// <summary>
        /// Prefix for per-record cache entries. GetModel appends the upper-cased SysID, so each
        /// event gets one key whatever the letter case of its Guid text.
        /// </summary>
        private string _strCacheKey = "CacheKey_HRCardEvtInfo_";
        /// <summary>
        /// Single key under which GetModelAll stores the full joined list of active events.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_HRCardEvtInfo_All";
        #endregion
		
        #region  构造函数

        public DALHRCardEvt()
		{ 
		}

		#endregion

        #region SysID_Exists 是否存在该记录
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows whose RowStatus is Used, so a record flagged by Delete reports
            // false even though it is still in the table. Unlike the reads below, it checks
            // HR_CardEvt alone, without the joins.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From HR_CardEvt");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Used).ToString()); 

            strSql.Append(" And SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), parameters);

        }
		#endregion
		
		#region  Add 增加一条数据
		/// <summary>
		/// 增加一条数据
		/// </summary>
        public void Add(HRCardEvtInfo model)
		{
			// Inserts one active row. RowStatus is written as the Used value inlined into the
			// text, and RowUDTime, CreateDay and ModifyDay take the server's GetDate(), so any
			// model values for those fields are not used.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Insert Into HR_CardEvt( ");

			strSql.Append(" SysID ");
			strSql.Append(" ,Card ");
			strSql.Append(" ,EvtType ");
			strSql.Append(" ,EvtTime ");
			strSql.Append(" ,CardDeposit ");
			strSql.Append(" ,DevMacAddr ");
			strSql.Append(" ,DevRecNo ");
			strSql.Append(" ,Part ");
			strSql.Append(" ,Shop ");
			strSql.Append(" ,Computer ");
			strSql.Append(" ,ComputerIP ");
			strSql.Append(" ,CreateBy ");
			strSql.Append(" ,ModifyBy ");
			strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ");
            strSql.Append(" ,RowUDTime ");

            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");

            strSql.Append(" ) Values ( ");

			strSql.Append(" @SysID ");
			strSql.Append(" ,@Card ");
			strSql.Append(" ,@EvtType ");
			strSql.Append(" ,@EvtTime ");
			strSql.Append(" ,@CardDeposit ");
			strSql.Append(" ,@DevMacAddr ");
			strSql.Append(" ,@DevRecNo ");
			strSql.Append(" ,@Part ");
			strSql.Append(" ,@Shop ");
			strSql.Append(" ,@Computer ");
			strSql.Append(" ,@ComputerIP ");
			strSql.Append(" ,@CreateBy ");
			strSql.Append(" ,@ModifyBy ");
			strSql.Append(" ,@Remark ");
			strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Used).ToString()); 
			// This GetDate() fills RowUDTime and the next two fill CreateDay and ModifyDay,
			// matching the column order above.
			strSql.Append(" ,GetDate() "); 

            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");

            strSql.Append(" ) ");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@Card", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@EvtType", SqlDbType.Int,4) ,            
                    new SqlParameter("@EvtTime", SqlDbType.DateTime) ,            
                    new SqlParameter("@CardDeposit", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@DevMacAddr", SqlDbType.VarChar,50) ,            
                    new SqlParameter("@DevRecNo", SqlDbType.Int,4) ,            
                    new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,          
                    new SqlParameter("@Computer", SqlDbType.VarChar,50) ,            
                    new SqlParameter("@ComputerIP", SqlDbType.VarChar,50) ,            
                    new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,            
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)             };
            // nIndex walks the parameter array in declaration order. Each if/else below must stay
            // in the same order as the array, or every later value lands on the wrong parameter.
            int nIndex = 0;

            // If the property is a nullable type without a value, its ToString gives an empty
            // string, so the column is sent as DBNull. A property holding a value passes through.
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Card.ToString() != "")
            {
                parameters[nIndex++].Value = model.Card;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EvtType.ToString() != "")
            {
                parameters[nIndex++].Value = model.EvtType;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EvtTime.ToString() != "")
            {
                parameters[nIndex++].Value = model.EvtTime;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CardDeposit.ToString() != "")
            {
                parameters[nIndex++].Value = model.CardDeposit;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            // Strings use IsNullOrEmpty, so both null and an empty string are stored as NULL
            // rather than as an empty value.
            if (!string.IsNullOrEmpty(model.DevMacAddr))
            {
                parameters[nIndex++].Value = model.DevMacAddr;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.DevRecNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.DevRecNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[nIndex++].Value = model.Part;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[nIndex++].Value = model.Shop;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (!string.IsNullOrEmpty(model.Computer))
            {
                parameters[nIndex++].Value = model.Computer;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (!string.IsNullOrEmpty(model.ComputerIP))
            {
                parameters[nIndex++].Value = model.ComputerIP;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (!string.IsNullOrEmpty(model.CreateBy))
            {
                parameters[nIndex++].Value = model.CreateBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (!string.IsNullOrEmpty(model.ModifyBy))
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (!string.IsNullOrEmpty(model.Remark))
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            // The row count from ExecSQL is not used, so Add gives the caller no result to check.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters,-1);
		}
		#endregion
		
		#region Update 更新一条数据
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(HRCardEvtInfo model)
		{
			// Overwrites the listed columns of the row matching SysID with the model's values. It
			// leaves Part, Project, CreateBy, CreateDay and RowStatus as they are. The Where has
			// no RowStatus test, so it also matches a row flagged by Delete.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Update HR_CardEvt Set ");

			strSql.Append(" Card = @Card ");
			strSql.Append(" ,EvtType = @EvtType ");
			strSql.Append(" ,EvtTime = @EvtTime ");
			strSql.Append(" ,CardDeposit = @CardDeposit ");
			strSql.Append(" ,DevMacAddr = @DevMacAddr ");
			strSql.Append(" ,DevRecNo = @DevRecNo ");
			strSql.Append(" ,Shop = @Shop ");
			strSql.Append(" ,Computer = @Computer ");
			strSql.Append(" ,ComputerIP = @ComputerIP ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");

            strSql.Append(" ,ModifyDay = GetDate() ");
			
			strSql.Append(" Where SysID = @SysID"); 

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@Card", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@EvtType", SqlDbType.Int,4) ,            
                    new SqlParameter("@EvtTime", SqlDbType.DateTime) ,            
                    new SqlParameter("@CardDeposit", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@DevMacAddr", SqlDbType.VarChar,50) ,            
                    new SqlParameter("@DevRecNo", SqlDbType.Int,4) ,            
                    new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,          
                    new SqlParameter("@Computer", SqlDbType.VarChar,50) ,            
                    new SqlParameter("@ComputerIP", SqlDbType.VarChar,50) ,            
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)             };
            // This is the same fixed-order fill as in Add. Here the first slot, @SysID, feeds the
            // Where clause, and the array has no @Part or @CreateBy slots.
            int nIndex = 0;

            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Card.ToString() != "")
            {
                parameters[nIndex++].Value = model.Card;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EvtType.ToString() != "")
            {
                parameters[nIndex++].Value = model.EvtType;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EvtTime.ToString() != "")
            {
                parameters[nIndex++].Value = model.EvtTime;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CardDeposit.ToString() != "")
            {
                parameters[nIndex++].Value = model.CardDeposit;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            // Here the string fields are tested through ToString, so an empty string is stored as
            // NULL.
            if (model.DevMacAddr.ToString() != "")
            {
                parameters[nIndex++].Value = model.DevMacAddr;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.DevRecNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.DevRecNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[nIndex++].Value = model.Shop;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[nIndex++].Value = model.Computer;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[nIndex++].Value = model.ComputerIP;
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

            // Returns true when a row had that SysID. An unknown SysID gives false, not an error.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters,-1) > 0;
		}
		#endregion
		
		#region Delete 更新一条数据
		/// <summary>
		/// 更新删除标识，删除一条数据
		/// </summary>
        public bool Delete(HRCardEvtInfo model)
		{
			// Soft delete: sets the Deleted status and stamps RowUDTime, ModifyDay and ModifyBy,
			// leaving the data in place. Every query built in this class filters on RowStatus
			// Used, so the row no longer matches any of them.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Update HR_CardEvt Set ");

            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString()); 
            strSql.Append(" ,RowUDTime = GetDate() "); 
            strSql.Append(" ,ModifyBy = @ModifyBy "); 

            strSql.Append(" ,ModifyDay = GetDate() ");
			
			strSql.Append(" Where SysID = @SysID"); 

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)             };
            // Only SysID and ModifyBy are read from the model.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            // Returns false when no row has that SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters,-1) > 0;
		}

        /// <summary>
        /// 删除记录，不做缓存处理
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Hard delete: removes the row whatever its RowStatus, so it also purges rows already
            // flagged by Delete.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete HR_CardEvt  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) 			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
        }

        #endregion
		
		
		
		#region SysID_GetModel 得到一个对象实体
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HRCardEvtInfo GetModel(Guid? sysID)
        {
            // The key is built from the upper-cased Guid text, so the lower-case and upper-case
            // text of the same Guid share one entry. For a null sysID the text is empty and the
            // key is the prefix alone.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache cache = MemoryCache.Default;
            if (DBHelpSQL.IsDBCache)
            {
                // A cache hit returns the stored instance itself, so changes a caller makes to it
                // are seen by later hits.
                if (cache[strCacheKey] != null)
                {
                    return (HRCardEvtInfo)cache[strCacheKey];
                }
            }

            StringBuilder strWhere = new StringBuilder();

            // The filter starts with And because GetModelList appends it after the Where clause
            // from GetWhereSQL. The column is qualified because the other joined tables also have
            // a SysID column.
            strWhere.Append(" And HR_CardEvt.SysID = @SysID ");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) 			};
			parameters[0].Value = sysID;


            List<HRCardEvtInfo> listModel = GetModelList(strWhere.ToString(),"", parameters);
            // Only the first row is used. If the joins filter the event out, the result is null. A
            // miss is not cached, so the next call queries again.
            if (listModel.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                    cache.Set(strCacheKey, listModel[0], GetHRCardEvtInfoPolicy());
                return listModel[0];
            }

            return null;
        }
        #endregion
		
        #region GetModelAll 得到所有该表数据
        /// <summary>
        /// 得到所有该表数据
        /// </summary>
        public List<HRCardEvtInfo> GetModelAll()
        {
            // Returns all active, fully joined events in EvtTime order. With caching on, the first
            // call loads and stores the list, and later calls return that same List instance while
            // the entry lasts. With caching off, every call queries the database.
            string strCacheKey = _strCacheKey_All;
            ObjectCache cache = MemoryCache.Default;

            if (DBHelpSQL.IsDBCache)
            {
                if (cache[strCacheKey] == null)
                {
                    List<HRCardEvtInfo> listAll = GetModelList("", "", null);
                    cache.Set(strCacheKey, listAll, GetHRCardEvtInfoPolicy());
                    return listAll;
                }
                else
                {
                    return (List<HRCardEvtInfo>)cache[strCacheKey];
                }
            }
            else
            {
                return GetModelList("", "", null);
            }
        }
        #endregion
		
		#region List<HRCardEvtInfo> GetModelList 得到一个对象实体

        /// <summary>
        /// Analyse is given empty builders and a parameter list to fill. Their contents become the
        /// where text, sort text and parameters for the private overload.
        /// </summary>
        public List<HRCardEvtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            //获取条件
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// Counts through the same filter building as the list methods, using the Analyse overload
        /// that takes no sort list.
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            //获取条件
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, strWhere, listParameter);
            return GetModelCount(strWhere.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// Paged variant: it builds the filter and sort the same way, then runs the Row_Number
        /// query below. nPageIndex is one-based.
        /// </summary>
        public List<HRCardEvtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            //获取条件
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        private List<HRCardEvtInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // The query is the fixed select list, the comma join, the join and active-row
            // conditions, then the caller's fragment. strWhere must therefore start with a
            // connective such as And, and strSort is the column list without the Order By words.
            StringBuilder strSqlPage = new StringBuilder();

            strSqlPage.Append(GetSelectSQL());
            strSqlPage.Append(GetFromSQL());
            strSqlPage.Append(GetWhereSQL());

            if (strWhere.Trim() != "")
            {
                strSqlPage.Append(" " + strWhere);
            }
            // A blank sort falls back to EvtTime ascending, so results always have a defined
            // order.
            if (strSort.Trim() != "")
            {
                strSqlPage.Append(" Order By " + strSort);
            }
            else
            {
                strSqlPage.Append(GetOrderSQL());
            }

            DataSet ds = DBHelpSQL.GetData(strSqlPage.ToString(), sqlParameters, -1);

            List<HRCardEvtInfo> listModel = new List<HRCardEvtInfo>();
            // Only the first table of the DataSet is read. An empty result yields an empty list,
            // not null.
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }
            return listModel;
        }

        /// <summary>
        /// 得到记录数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where as the list query, so the count equals the length of an
            // unpaged list with the same filter.
            StringBuilder strSqlPage = new StringBuilder();

            strSqlPage.Append(" Select Count(1) As RecordCount ");
            strSqlPage.Append(GetFromSQL());
            strSqlPage.Append(GetWhereSQL());

            if (strWhere.Trim() != "")
            {
                strSqlPage.Append(" " + strWhere);
            }

            // Count(1) comes back as an int, so the direct cast holds. It is 0 when nothing
            // matches.
            return (int)DBHelpSQL.GetObject(strSqlPage.ToString(), sqlParameters, -1);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        private List<HRCardEvtInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            //分页处理
            StringBuilder strSqlPage = new StringBuilder();

            // Builds a two-level query. The inner TabA numbers the filtered events in the
            // requested order and keeps the first nPageIndex*nPageSize SysIDs. The outer query
            // joins each full row back to TabA and keeps only those past the earlier pages. For
            // example, with nPageIndex 3 and nPageSize 20, TabA holds RowIndex 1 to 60 and the
            // outer filter RowIndex > 40 returns rows 41 to 60.
            strSqlPage.Append(GetSelectSQL());
            strSqlPage.Append(GetFromSQL());

            // The leading comma adds TabA to the From list built just above. The page bounds are
            // computed in C# and written into the text as numbers.
            strSqlPage.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By. As in the unpaged list, an empty strSort falls back to
            // the default EvtTime order.
            strSqlPage.Append(" HR_CardEvt.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");

            // The inner query has its own From and Where, so the caller's filter and parameters
            // apply here. The outer query narrows only through the join to TabA.
            strSqlPage.Append(GetFromSQL());
            strSqlPage.Append(GetWhereSQL());

            if (strWhere.Trim() != "")
            {
                strSqlPage.Append(" " + strWhere);
            }
            // Top needs this order so that the rows it keeps are the lowest-numbered ones.
            strSqlPage.Append(" Order By RowIndex ");

            strSqlPage.Append(" ) TabA ");

            // The outer query repeats the join and active-row conditions for its own copies of the
            // tables, which are separate from the inner ones.
            strSqlPage.Append(GetWhereSQL());
            strSqlPage.Append(" And HR_CardEvt.SysID = TabA.SysID ");
            strSqlPage.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());

            // The final order follows RowIndex, so the page keeps the sort chosen for Row_Number.
            strSqlPage.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSqlPage.ToString(), sqlParameters, -1);

            List<HRCardEvtInfo> listModel = new List<HRCardEvtInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }
            return listModel;
        }

        /// <summary>
        /// 转换业务逻辑，将DataRow转换至Model
        /// </summary>
        public HRCardEvtInfo TransData(DataRow drRow)
        {
            // Maps one joined row to a model. DBNull turns into an empty string under ToString, so
            // each empty check keeps the new model's default for a NULL value column, while string
            // fields get an empty string. The row must contain every column named here and in the
            // private overload, or the DataRow indexer throws; GetSelectSQL supplies them.
            HRCardEvtInfo model = new HRCardEvtInfo();

            if (drRow["SysID"].ToString() != "")
            {
                // Values go through text and are parsed back. A uniqueidentifier column, for
                // example, is read as its Guid string and parsed into a Guid.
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

            if (drRow["Card"].ToString() != "")
            {
                model.Card = Guid.Parse(drRow["Card"].ToString());
            }
            if (drRow["EvtType"].ToString() != "")
            {
                model.EvtType = int.Parse(drRow["EvtType"].ToString());
            }
            if (drRow["EvtTime"].ToString() != "")
            {
                model.EvtTime = DateTime.Parse(drRow["EvtTime"].ToString());
            }
            if (drRow["CardDeposit"].ToString() != "")
            {
                model.CardDeposit = Guid.Parse(drRow["CardDeposit"].ToString());
            }
            model.DevMacAddr = drRow["DevMacAddr"].ToString();
            if (drRow["DevRecNo"].ToString() != "")
            {
                model.DevRecNo = int.Parse(drRow["DevRecNo"].ToString());
            }
            // Project is read here, but no write in this class sets it.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
            }
            if (drRow["Shop"].ToString() != "")
            {
                model.Shop = Guid.Parse(drRow["Shop"].ToString());
            }
            model.Computer = drRow["Computer"].ToString();
            model.ComputerIP = drRow["ComputerIP"].ToString();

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

            // This second pass fills the fields that come from HR_EmpCard, HR_CardType, HR_Emp and
            // HR_EmpType.
            TransData(model, drRow);

            return model;
        }

        /// <summary>
        /// The policy is built from the names of the five tables the select reads, so the cache
        /// entries are tied to HR_CardEvt and to each table it joins.
        /// </summary>
        private CacheItemPolicy GetHRCardEvtInfoPolicy()
        {
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { 
                "HR_CardType", "HR_EmpCard", "HR_Emp", "HR_EmpType",
                "HR_CardEvt" });
        }

        /// <summary>
        /// Uses the same empty-check mapping for the join columns. Emp, EmpType and CardType are
        /// Guids parsed from text; the names and card numbers are copied as strings.
        /// </summary>
        private void TransData(HRCardEvtInfo model, DataRow drRow)
        {
            if (drRow["EmpType"].ToString() != "")
            {
                model.EmpType = Guid.Parse(drRow["EmpType"].ToString());
            }
            model.EmpTypeName = drRow["EmpTypeName"].ToString();

            if (drRow["Emp"].ToString() != "")
            {
                model.Emp = Guid.Parse(drRow["Emp"].ToString());
            }
            model.EmpNo = drRow["EmpNo"].ToString();
            model.EmpName = drRow["EmpName"].ToString();

            if (drRow["CardType"].ToString() != "")
            {
                model.CardType = Guid.Parse(drRow["CardType"].ToString());
            }
            model.CardTypeName = drRow["CardTypeName"].ToString();
            model.CardNo = drRow["CardNo"].ToString();
            model.CardShowNo = drRow["CardShowNo"].ToString();
            model.CardSN = drRow["CardSN"].ToString();
        }

        /// <summary>
        /// Lists the fields a caller may filter on. Each entry pairs a key with the qualified
        /// column used in SQL, its data type, a display label and a format string. Columns such as
        /// HR_Emp.EmpIDNo or HR_Emp.Address are not in the select list but can still be filtered,
        /// because HR_Emp is in every From clause here.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            List<HTQueryField> listField = new List<HTQueryField>();

            // EvtTime carries a yyyy-MM-dd format, the only entry here with one.
            listField.Add(new HTQueryField("EvtTime", "HR_CardEvt.EvtTime", HTQueryFieldType.DateTime, "操作时间", "yyyy-MM-dd", null));
            listField.Add(new HTQueryField("EmpNo", "HR_Emp.EmpNo", HTQueryFieldType.String, "会员编号", "", null));
            listField.Add(new HTQueryField("EmpName", "HR_Emp.EmpName", HTQueryFieldType.String, "会员姓名", "", null));
            listField.Add(new HTQueryField("EmpJX", "HR_Emp.EmpJX", HTQueryFieldType.String, "姓名简写", "", null));
            listField.Add(new HTQueryField("EmpIDNo", "HR_Emp.EmpIDNo", HTQueryFieldType.String, "身份证号", "", null));
            listField.Add(new HTQueryField("LinkInfo", "HR_Emp.LinkInfo", HTQueryFieldType.String, "联系方式", "", null));
            listField.Add(new HTQueryField("Address", "HR_Emp.Address", HTQueryFieldType.String, "联系地址", "", null));
            listField.Add(new HTQueryField("CardNo", "HR_EmpCard.CardNo", HTQueryFieldType.String, "卡编号", "", null));
            listField.Add(new HTQueryField("CardShowNo", "HR_EmpCard.CardShowNo", HTQueryFieldType.String, "卡显示编号", "", null));
            listField.Add(new HTQueryField("CardSN", "HR_EmpCard.CardSN", HTQueryFieldType.String, "卡标识", "", null));
            listField.Add(new HTQueryField("CardTypeName", "HR_CardType.CardTypeName", HTQueryFieldType.String, "卡片类型", "", null));
            listField.Add(new HTQueryField("EmpTypeName", "HR_EmpType.EmpTypeName", HTQueryFieldType.String, "会员类型", "", null));
            listField.Add(new HTQueryField("EvtType", "HR_CardEvt.EvtType", HTQueryFieldType.String, "事件类型", "", null));
            listField.Add(new HTQueryField("CreateBy", "HR_CardEvt.CreateBy", HTQueryFieldType.String, "操作员", "", null));
            listField.Add(new HTQueryField("Remark", "HR_CardEvt.Remark", HTQueryFieldType.String, "备注", "", null));

            return listField;

        }

        /// <summary>
        /// EvtTime is the only sortable field offered, and it is also the default order.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            List<HTSortField> listField = new List<HTSortField>();

            listField.Add(new HTSortField("EvtTime", "HR_CardEvt.EvtTime", "操作时间"));

            return listField;

        }

        /// <summary>
        /// Every column that TransData reads must appear here. The joined columns follow the
        /// HR_CardEvt ones and are qualified by table name.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSqlPage = new StringBuilder();
            strSqlPage.Append(" Select ");
            strSqlPage.Append(" HR_CardEvt.SysID ");
            strSqlPage.Append(" ,HR_CardEvt.RowStatus ");
            strSqlPage.Append(" ,HR_CardEvt.RowUDTime ");

            strSqlPage.Append(" ,HR_CardEvt.Card ");
            strSqlPage.Append(" ,HR_CardEvt.EvtType ");
            strSqlPage.Append(" ,HR_CardEvt.EvtTime ");
            strSqlPage.Append(" ,HR_CardEvt.CardDeposit ");
            strSqlPage.Append(" ,HR_CardEvt.DevMacAddr ");
            strSqlPage.Append(" ,HR_CardEvt.DevRecNo ");
            strSqlPage.Append(" ,HR_CardEvt.Project ");
            strSqlPage.Append(" ,HR_CardEvt.Part ");
            strSqlPage.Append(" ,HR_CardEvt.Shop ");
            strSqlPage.Append(" ,HR_CardEvt.Computer ");
            strSqlPage.Append(" ,HR_CardEvt.ComputerIP ");
            strSqlPage.Append(" ,HR_CardEvt.CreateBy ");
            strSqlPage.Append(" ,HR_CardEvt.CreateDay ");
            strSqlPage.Append(" ,HR_CardEvt.ModifyBy ");
            strSqlPage.Append(" ,HR_CardEvt.ModifyDay ");
            strSqlPage.Append(" ,HR_CardEvt.Remark ");

            strSqlPage.Append(" ,HR_EmpCard.CardType ");
            strSqlPage.Append(" ,HR_CardType.CardTypeName ");
            strSqlPage.Append(" ,HR_EmpCard.CardNo ");
            strSqlPage.Append(" ,HR_EmpCard.CardShowNo ");
            strSqlPage.Append(" ,HR_EmpCard.CardSN ");
            strSqlPage.Append(" ,HR_EmpCard.Emp ");
            strSqlPage.Append(" ,HR_Emp.EmpNo ");
            strSqlPage.Append(" ,HR_Emp.EmpName ");
            strSqlPage.Append(" ,HR_Emp.EmpType ");
            strSqlPage.Append(" ,HR_EmpType.EmpTypeName ");

            return strSqlPage.ToString();
        }

        /// <summary>
        /// The tables are comma-separated with no On clauses, and GetWhereSQL supplies the join
        /// conditions. The two must always be used together, or the query becomes a cross product.
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSqlPage = new StringBuilder();
            strSqlPage.Append(" From HR_CardEvt  ,HR_EmpCard ,HR_CardType ,HR_Emp ,HR_EmpType ");

            return strSqlPage.ToString();
        }

        /// <summary>
        /// Holds the inner-join conditions plus the active-row test. An event whose card, card
        /// type, member or member type row is missing never appears in any read or count. Since
        /// this already opens with Where, caller fragments are appended with And.
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSqlPage = new StringBuilder();
            strSqlPage.Append(" Where HR_CardEvt.Card = HR_EmpCard.SysID ");
            strSqlPage.Append(" And HR_EmpCard.CardType = HR_CardType.SysID ");
            strSqlPage.Append(" And HR_EmpCard.Emp = HR_Emp.SysID ");
            strSqlPage.Append(" And HR_Emp.EmpType = HR_EmpType.SysID ");
            strSqlPage.Append(" And HR_CardEvt.RowStatus = " + Convert.ToInt32(HTRowStatus.Used).ToString()); 

            return strSqlPage.ToString();
        }

        /// <summary>
        /// Default ascending EvtTime order, used whenever the caller gives no sort.
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSqlPage = new StringBuilder();
            strSqlPage.Append(" Order By HR_CardEvt.EvtTime ");

            return strSqlPage.ToString();
        }
		#endregion 
    }
}
