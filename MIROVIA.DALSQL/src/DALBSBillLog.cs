/*
 * Reads and writes bill log rows in the BS_BillLog table through DBHelpSQL, mapping each row to a
 * BSBillLogInfo. Every read builds its SQL from GetSelectSQL, GetFromSQL, GetWhereSQL and
 * GetOrderSQL, which join each log to its BS_BillMaster row through Bill and keep only rows whose
 * RowStatus is Normal. Caller filters are appended after that as fragments that begin with And.
 * The public query overloads turn HTQueryInfo and HTSortInfo lists into SQL text and parameters
 * with DALQuerySort.Analyse, pass them to the private string-based overloads, and map each result
 * row with TransData. Delete only marks a row as deleted, Remove erases it, and GetModelByBill can
 * hold its results in MemoryCache.Default when DBHelpSQL.IsDBCache is set.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 业务单据的日志
    /// </summary>
    [DBInfo("BS_BillLog")]
    public class DALBSBillLog : IDALBSBillLog
    {
        /// <summary>
        /// Prefix of the cache key used by GetModelByBill; the bill record number is appended, so
        /// each record number gets its own cached list.
        /// </summary>
        private string _strCacheKey_Bill = "CacheKey_BSBillLogInfo_Bill_";

        #region  DALBSBillLog实例

        /// <summary>
        /// DALBSBillLog构造函数
        /// </summary>
        public DALBSBillLog()
        { }
        #endregion

        #region  BasicMethod

        /// <summary>
        /// 是否存在记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From BS_BillLog");
            // Only rows in the Normal status count, so a row that Delete has marked as deleted is
            // reported as not existing, even though it is still in the table.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] sqlParameters = new SqlParameter[] {					
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            sqlParameters[0].Value = sysID;

            // The answer comes from DBHelpSQL.Exists, which is handed the Count(1) query and the
            // single SysID parameter.
            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(BSBillLogInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into BS_BillLog( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Bill ");
            strSql.Append(" ,LogTime ");
            strSql.Append(" ,LogType ");
            strSql.Append(" ,LogText ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,Shop ");
            strSql.Append(" ,Computer ");
            strSql.Append(" ,ComputerIP ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            // RowStatus and the three timestamp columns are not taken from the model: the row is
            // always inserted as Normal, and RowUDTime, CreateDay and ModifyDay all take the
            // database server's GetDate() at insert time.
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@Bill ");
            strSql.Append(" ,@LogTime ");
            strSql.Append(" ,@LogType ");
            strSql.Append(" ,@LogText ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");

            // The parameter order must match the index used below: SysID is 0, Bill is 1, up to
            // Remark at 11. Adding or moving a column means shifting every later index.
            SqlParameter[] sqlParameters = new SqlParameter[] {					
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Bill", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@LogTime", SqlDbType.DateTime),
					new SqlParameter("@LogType", SqlDbType.Int,4),
					new SqlParameter("@LogText", SqlDbType.NVarChar,200),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,30),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,30),
					new SqlParameter("@CreateBy", SqlDbType.VarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.VarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Each value is tested by its ToString text. A nullable value with no value gives ""
            // and is sent as DBNull, so the column is stored as SQL NULL. Any other value is
            // passed through as is.
            if (model.SysID.ToString() != "")
            {
                sqlParameters[0].Value = model.SysID;
            }
            else
            {
                sqlParameters[0].Value = DBNull.Value;
            }
            if (model.Bill.ToString() != "")
            {
                sqlParameters[1].Value = model.Bill;
            }
            else
            {
                sqlParameters[1].Value = DBNull.Value;
            }
            if (model.LogTime.ToString() != "")
            {
                sqlParameters[2].Value = model.LogTime;
            }
            else
            {
                sqlParameters[2].Value = DBNull.Value;
            }
            if (model.LogType.ToString() != "")
            {
                sqlParameters[3].Value = model.LogType;
            }
            else
            {
                sqlParameters[3].Value = DBNull.Value;
            }
            // The string fields are tested the same way as the nullable ones, so an empty string
            // is stored as NULL rather than as an empty value.
            if (model.LogText.ToString() != "")
            {
                sqlParameters[4].Value = model.LogText;
            }
            else
            {
                sqlParameters[4].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                sqlParameters[5].Value = model.Part;
            }
            else
            {
                sqlParameters[5].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                sqlParameters[6].Value = model.Shop;
            }
            else
            {
                sqlParameters[6].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                sqlParameters[7].Value = model.Computer;
            }
            else
            {
                sqlParameters[7].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                sqlParameters[8].Value = model.ComputerIP;
            }
            else
            {
                sqlParameters[8].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                sqlParameters[9].Value = model.CreateBy;
            }
            else
            {
                sqlParameters[9].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[10].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[10].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[11].Value = model.Remark;
            }
            else
            {
                sqlParameters[11].Value = DBNull.Value;
            }
            // The affected-row count from ExecSQL is not used here, so Add returns nothing to show
            // whether a row was written.
            DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BSBillLogInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            // Part, CreateBy and RowStatus are not in the Set list, so an update keeps their
            // stored values whatever the model holds. Project is not written by either Add or
            // Update.
            strSql.Append(" Update BS_BillLog Set ");
            strSql.Append(" Bill = @Bill ");
            strSql.Append(" ,LogTime = @LogTime ");
            strSql.Append(" ,LogType = @LogType ");
            strSql.Append(" ,LogText = @LogText ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The match is on SysID alone, with no RowStatus test, so a row already marked as
            // deleted can still be updated.
            strSql.Append(" Where SysID = @SysID");

            // This array has no Part or CreateBy entries, so the indexes differ from Add's: Shop
            // is 5 here, and Remark is 9.
            SqlParameter[] sqlParameters = new SqlParameter[] {					
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Bill", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@LogTime", SqlDbType.DateTime),
					new SqlParameter("@LogType", SqlDbType.Int,4),
					new SqlParameter("@LogText", SqlDbType.NVarChar,200),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,30),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,30),
					new SqlParameter("@ModifyBy", SqlDbType.VarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            if (model.SysID.ToString() != "")
            {
                sqlParameters[0].Value = model.SysID;
            }
            else
            {
                sqlParameters[0].Value = DBNull.Value;
            }
            if (model.Bill.ToString() != "")
            {
                sqlParameters[1].Value = model.Bill;
            }
            else
            {
                sqlParameters[1].Value = DBNull.Value;
            }
            if (model.LogTime.ToString() != "")
            {
                sqlParameters[2].Value = model.LogTime;
            }
            else
            {
                sqlParameters[2].Value = DBNull.Value;
            }
            if (model.LogType.ToString() != "")
            {
                sqlParameters[3].Value = model.LogType;
            }
            else
            {
                sqlParameters[3].Value = DBNull.Value;
            }
            if (model.LogText.ToString() != "")
            {
                sqlParameters[4].Value = model.LogText;
            }
            else
            {
                sqlParameters[4].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                sqlParameters[5].Value = model.Shop;
            }
            else
            {
                sqlParameters[5].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                sqlParameters[6].Value = model.Computer;
            }
            else
            {
                sqlParameters[6].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                sqlParameters[7].Value = model.ComputerIP;
            }
            else
            {
                sqlParameters[7].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                sqlParameters[8].Value = model.ModifyBy;
            }
            else
            {
                sqlParameters[8].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                sqlParameters[9].Value = model.Remark;
            }
            else
            {
                sqlParameters[9].Value = DBNull.Value;
            }
            // True means at least one row matched SysID. An unknown SysID gives 0 rows and false.
            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(BSBillLogInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            // A soft delete: the row stays in the table with RowStatus set to Delete. Every read
            // goes through GetWhereSQL, so the row disappears from the lists and from Exists.
            strSql.Append(" Update BS_BillLog Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = new SqlParameter[] {					
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)				};
            sqlParameters[0].Value = model.SysID;
            // Only SysID and ModifyBy are read from the model; every other property is ignored.
            sqlParameters[1].Value = model.ModifyBy;

            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            // Unlike Delete, this physically removes the row, whatever its RowStatus. It returns
            // false when no row has that SysID.
            strSql.Append(" Delete BS_BillLog  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] sqlParameters = new SqlParameter[] {					
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            sqlParameters[0].Value = sysID;

            int rows = DBHelpSQL.ExecSQL(strSql.ToString(), sqlParameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BSBillLogInfo GetModel(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            // The fragment starts with And because GetModelList appends it after GetWhereSQL,
            // which already opens the Where clause.
            strSql.Append(" And BS_BillLog.SysID = @SysID ");
            SqlParameter[] sqlParameters = new SqlParameter[] {					
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            sqlParameters[0].Value = sysID;

            // Because of the shared join and status filter, a log that is marked as deleted, or
            // whose Bill has no BS_BillMaster row, returns null here even though the row exists.
            List<BSBillLogInfo> list = GetModelList(strSql.ToString(), "", sqlParameters);

            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BSBillLogInfo> GetModelAll()
        {
            // With no filter and no sort, this returns every Normal log that has a bill master,
            // ordered by LogTime.
            return GetModelList("", "", null);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BSBillLogInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<System.Data.SqlClient.SqlParameter> sqlParameters = new List<System.Data.SqlClient.SqlParameter>();
            // Analyse fills strWhere, strSort and sqlParameters in place. The text it writes must
            // fit after the base Where clause, and the sort must be a bare column list, because
            // the Order By keyword is added later.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sqlParameters);
            return GetModelList(strWhere.ToString(), strSort.ToString(), sqlParameters.ToArray());
        }

        /// <summary>
        /// 获得记录求和信息
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<System.Data.SqlClient.SqlParameter> sqlParameters = new List<System.Data.SqlClient.SqlParameter>();
            // The count uses the same filter as the list, so it gives the total that the paged
            // overload splits into pages. The sort builder on the line above is not passed on.
            DALQuerySort.Analyse(listQuery, strWhere, sqlParameters);
            return GetModelCount(strWhere.ToString(), sqlParameters.ToArray());
        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        public List<BSBillLogInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<System.Data.SqlClient.SqlParameter> sqlParameters = new List<System.Data.SqlClient.SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sqlParameters);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), sqlParameters.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<BSBillLogInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The base Where clause is always present, so any extra filter has to begin with And
            // or Or to continue it.
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // A caller's sort replaces the default LogTime order completely; the two are not
                // combined.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<BSBillLogInfo> models = new List<BSBillLogInfo>();
            // Only the first table of the DataSet is read; an empty result gives an empty list,
            // not null.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                models.Add(TransData(dr));
            }
            return models;
        }

        /// <summary>
        /// 获得记录求和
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
            // The cast expects the scalar to be a boxed int, which matches what SQL Server returns
            // for Count(1).
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        private List<BSBillLogInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());

            // Worked example: page 3 of size 10 selects Top 30 numbered rows in the inner query,
            // and the outer filter keeps RowIndex above 20, so rows 21 to 30 come back. Pages are
            // therefore numbered from 1, and a page index of 0 asks for Top 0, which returns no
            // rows.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By, so the default order from GetOrderSQL is used when
            // strSort is empty.
            strSql.Append(" BS_BillLog.SysID ," + "Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                // The caller's filter and its parameters apply only inside the TabA subquery. The
                // outer query narrows to those rows by joining on SysID.
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");

            // The outer query repeats the base Where clause so that its own BS_BillLog and
            // BS_BillMaster are joined and filtered. The SysID match then ties each outer row to
            // its numbered TabA row.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And BS_BillLog.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());

            // Ordering by TabA.RowIndex keeps the page in the same order that Row_Number assigned,
            // which is the caller's sort or LogTime.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<BSBillLogInfo> models = new List<BSBillLogInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                models.Add(TransData(dr));
            }
            return models;
        }

        /// <summary>
        /// DataRow转为对象
        /// </summary>
        public BSBillLogInfo TransData(DataRow drRow)
        {
            BSBillLogInfo model = new BSBillLogInfo();
            // A column holding DBNull gives "" from ToString, so the property keeps its default. A
            // column missing from the row throws, so the row must come from a query shaped like
            // GetSelectSQL, including Project and the BillRecordNo alias.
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
            if (drRow["Bill"].ToString() != "")
            {
                model.Bill = Guid.Parse(drRow["Bill"].ToString());
            }
            if (drRow["LogTime"].ToString() != "")
            {
                model.LogTime = DateTime.Parse(drRow["LogTime"].ToString());
            }
            if (drRow["LogType"].ToString() != "")
            {
                model.LogType = int.Parse(drRow["LogType"].ToString());
            }
            // Text columns are copied without a null test, so a NULL in the database becomes an
            // empty string on the model.
            model.LogText = drRow["LogText"].ToString();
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
            // The second overload adds the BillRecordNo value, which comes from the joined
            // BS_BillMaster row and is not a BS_BillLog column.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 按单据编号获取日志
        /// </summary>
        public List<BSBillLogInfo> GetModelByBill(string strBillRecordNo)
        {
            string strCacheKey = _strCacheKey_Bill + strBillRecordNo;
            ObjectCache cache = MemoryCache.Default;
            // The cache is read only when DBHelpSQL.IsDBCache is on. A cached list is returned as
            // the same object, so changes a caller makes to it are seen by later callers that get
            // the same entry.
            if (DBHelpSQL.IsDBCache && cache[strCacheKey] != null)
            {
                return (List<BSBillLogInfo>)cache[strCacheKey];
            }

            StringBuilder strSql = new StringBuilder();
            // The filter is on the master's RecordNo, not on the log's Bill column, so the join in
            // GetWhereSQL links the record number to the logs.
            strSql.Append(" And BS_BillMaster.RecordNo = @BillRecordNo ");
            SqlParameter[] sqlParameters = new SqlParameter[] {					
					new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50)			};
            sqlParameters[0].Value = strBillRecordNo;

            List<BSBillLogInfo> list = GetModelList(strSql.ToString(), "", sqlParameters);

            if (DBHelpSQL.IsDBCache)
            {
                // The list is cached even when it is empty, so a record number with no logs is
                // also answered from the cache until the entry leaves it under the policy.
                cache.Set(strCacheKey, list, GetBSBillLogInfoPolicy());
            }
            return list;
        }
        private CacheItemPolicy GetBSBillLogInfoPolicy()
        {
            // The policy is built by DBHelpSQL from the single table name BS_BillLog; when cached
            // entries expire depends on that helper.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "BS_BillLog" });
        }

        /// <summary>
        /// DataRow转为对象的扩展字段
        /// </summary>
        private void TransData(BSBillLogInfo model, DataRow drRow)
        {
            // Reads the BillRecordNo alias defined in GetSelectSQL; a DBNull there becomes an
            // empty string.
            model.BillRecordNo = drRow["BillRecordNo"].ToString();
        }

        /// <summary>
        /// 查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // A new empty list is returned on every call, so this class offers no query fields.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // A new empty list is returned on every call, so this class offers no sort fields.
            return new List<HTSortField>();
        }

        /// <summary>
        /// 查询数据Select部分的SQL语句
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" BS_BillLog.SysID ");
            strSql.Append(" ,BS_BillLog.RowStatus ");
            strSql.Append(" ,BS_BillLog.RowUDTime ");
            strSql.Append(" ,BS_BillLog.Bill ");
            strSql.Append(" ,BS_BillLog.LogTime ");
            strSql.Append(" ,BS_BillLog.LogType ");
            strSql.Append(" ,BS_BillLog.LogText ");
            strSql.Append(" ,BS_BillLog.Project ");
            strSql.Append(" ,BS_BillLog.Part ");
            strSql.Append(" ,BS_BillLog.Shop ");
            strSql.Append(" ,BS_BillLog.Computer ");
            strSql.Append(" ,BS_BillLog.ComputerIP ");
            strSql.Append(" ,BS_BillLog.CreateBy ");
            strSql.Append(" ,BS_BillLog.CreateDay ");
            strSql.Append(" ,BS_BillLog.ModifyBy ");
            strSql.Append(" ,BS_BillLog.ModifyDay ");
            strSql.Append(" ,BS_BillLog.Remark ");
            // The master's RecordNo is renamed to BillRecordNo, and that is the name the private
            // TransData reads. The two names must be changed together.
            strSql.Append(" ,BS_BillMaster.RecordNo As BillRecordNo ");
            return strSql.ToString();
        }

        /// <summary>
        /// 查询数据From部分的SQL语句
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From BS_BillLog ");
            // The two tables are listed with a comma, so the condition in GetWhereSQL acts as an
            // inner join. The paged query also relies on this From text when it joins the TabA
            // subquery.
            strSql.Append(" ,BS_BillMaster ");
            return strSql.ToString();
        }

        /// <summary>
        /// 查询数据Where部分的SQL语句
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Joins each log to its master by Bill, and hides every row that is not in the Normal
            // status. All list, count and paged reads share this clause.
            strSql.Append(" Where BS_BillLog.Bill = BS_BillMaster.SysID ");
            strSql.Append(" And BS_BillLog.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());

            return strSql.ToString();
        }

        /// <summary>
        /// 默认的排序字段
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The text includes the Order By keyword, so it can end a plain select and also fill
            // the Over clause of Row_Number in the paged query.
            strSql.Append(" Order By BS_BillLog.LogTime ");
            return strSql.ToString();
        }
        #endregion
    }
}
