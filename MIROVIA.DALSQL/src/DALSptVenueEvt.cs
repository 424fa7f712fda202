/*
 * Reads and writes the Spt_VenueEvt table on SQL Server by building parameterized SQL text,
 * running it through DBHelpSQL and mapping result rows to SptVenueEvtInfo. Writes touch
 * Spt_VenueEvt alone: Add inserts, Update changes a row, Delete marks it deleted through
 * RowStatus, and Remove deletes it physically. Reads join Spt_Venue and Spt_VenueType and keep
 * only rows whose RowStatus is Normal. Public list and count methods either pass a fixed where
 * fragment or let DALQuerySort.Analyse turn query and sort descriptors into where and order text.
 * They then call private overloads that assemble GetSelectSQL, GetFromSQL, GetWhereSQL and
 * GetOrderSQL in a fixed order, and every row passes through TransData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.Caching;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    ///场馆事件表操作程序
    /// </summary>
    [DBInfo("Spt_VenueEvt")]
    public class DALSptVenueEvt : IDALSptVenueEvt
    {
        #region 构造函数
        /// <summary>
        /// Holds no state: each method builds its own SQL text and parameter array on every call.
        /// </summary>
        public DALSptVenueEvt()
        {
        }
        #endregion

        #region 是否存在记录
        /// <summary>
        /// 判断记录是否已经存在
        /// </summary>
        /// <param name="sysID">系统唯一标识</param>
        public bool Exists(Guid? sysID)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(" Select Count(1) As RecordCount ");
            sbSql.Append(" From Spt_VenueEvt");
            // The status is inlined as its integer value, so a row soft-deleted by Delete makes
            // Exists return false even though it is still in the table; unlike the list queries
            // there is no join to Spt_Venue, so an event is counted even when its venue row is
            // absent.
            sbSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            sbSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = { 
                                          new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
                                       };
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(sbSql.ToString(), parameters);
        }
        #endregion

        #region 增加记录
        /// <summary>
        /// 增加记录
        /// </summary>
        /// <param name="model">场馆事件表信息表数据实体</param>
        public void Add(SptVenueEvtInfo model)
        {
            StringBuilder sbSql = new StringBuilder();
            // Project is not among the inserted columns, although GetSelectSQL and TransData read
            // it.
            sbSql.Append(" Insert Into Spt_VenueEvt( ");
            sbSql.Append(" SysID ");
            sbSql.Append(" ,Venue ");
            sbSql.Append(" ,EvtType ");
            sbSql.Append(" ,EvtTime ");
            sbSql.Append(" ,Part ");
            sbSql.Append(" ,Shop ");
            sbSql.Append(" ,Computer ");
            sbSql.Append(" ,ComputerIP ");
            sbSql.Append(" ,DevMacAddr ");
            sbSql.Append(" ,DevRecNo ");
            sbSql.Append(" ,CreateBy ");
            sbSql.Append(" ,ModifyBy ");
            sbSql.Append(" ,Remark ");
            sbSql.Append(" ,RowStatus ");
            sbSql.Append(" ,RowUDTime ");
            sbSql.Append(" ,CreateDay ");
            sbSql.Append(" ,ModifyDay ");
            sbSql.Append(" ) Values ( ");
            sbSql.Append(" @SysID ");
            sbSql.Append(" ,@Venue ");
            sbSql.Append(" ,@EvtType ");
            sbSql.Append(" ,@EvtTime ");
            sbSql.Append(" ,@Part ");
            sbSql.Append(" ,@Shop ");
            sbSql.Append(" ,@Computer ");
            sbSql.Append(" ,@ComputerIP ");
            sbSql.Append(" ,@DevMacAddr ");
            sbSql.Append(" ,@DevRecNo ");
            sbSql.Append(" ,@CreateBy ");
            sbSql.Append(" ,@ModifyBy ");
            sbSql.Append(" ,@Remark ");
            // RowStatus is fixed to Normal and the three timestamps come from the server clock
            // through GetDate(), so any RowStatus, RowUDTime, CreateDay or ModifyDay value on the
            // model is not written.
            sbSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            sbSql.Append(" ,GetDate() ");
            sbSql.Append(" ,GetDate() ");
            sbSql.Append(" ,GetDate() ");
            sbSql.Append(" ) ");
            // The order of these thirteen parameters must match the order of the blocks below,
            // because each block fills the next slot; moving a parameter without moving its block
            // puts values under the wrong names.
            SqlParameter[] parameters = { 
	                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16), 
	                new SqlParameter("@Venue", SqlDbType.UniqueIdentifier,16), 
	                new SqlParameter("@EvtType", SqlDbType.Int,4), 
	                new SqlParameter("@EvtTime", SqlDbType.DateTime), 
	                new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16), 
	                new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16), 
	                new SqlParameter("@Computer", SqlDbType.VarChar,50), 
	                new SqlParameter("@ComputerIP", SqlDbType.VarChar,50), 
	                new SqlParameter("@DevMacAddr", SqlDbType.VarChar,50), 
	                new SqlParameter("@DevRecNo", SqlDbType.Int,4), 
	                new SqlParameter("@CreateBy", SqlDbType.NVarChar,50), 
	                new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50), 
	                new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Each block advances nChildIndex once; for example the fifth block, Part, fills
            // parameters[4], which is @Part.
            int nChildIndex = 0;
            // A value whose ToString is empty, such as an empty string or a nullable with no
            // value, is sent as DBNull; a Remark of "" is therefore stored as NULL, not as an
            // empty string.
            if (model.SysID.ToString() != "")
                parameters[nChildIndex++].Value = model.SysID;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.Venue.ToString() != "")
                parameters[nChildIndex++].Value = model.Venue;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.EvtType.ToString() != "")
                parameters[nChildIndex++].Value = model.EvtType;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.EvtTime.ToString() != "")
                parameters[nChildIndex++].Value = model.EvtTime;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.Part.ToString() != "")
                parameters[nChildIndex++].Value = model.Part;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.Shop.ToString() != "")
                parameters[nChildIndex++].Value = model.Shop;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.Computer.ToString() != "")
                parameters[nChildIndex++].Value = model.Computer;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.ComputerIP.ToString() != "")
                parameters[nChildIndex++].Value = model.ComputerIP;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.DevMacAddr.ToString() != "")
                parameters[nChildIndex++].Value = model.DevMacAddr;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.DevRecNo.ToString() != "")
                parameters[nChildIndex++].Value = model.DevRecNo;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.CreateBy.ToString() != "")
                parameters[nChildIndex++].Value = model.CreateBy;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.ModifyBy.ToString() != "")
                parameters[nChildIndex++].Value = model.ModifyBy;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.Remark.ToString() != "")
                parameters[nChildIndex++].Value = model.Remark;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            // Add returns nothing; whatever ExecSQL returns is discarded.
            DBHelpSQL.ExecSQL(sbSql.ToString(), parameters, -1);
        }
        #endregion

        #region 更新记录
        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="model">场馆事件表信息表数据实体</param>
        /// <returns>更新是否成功</returns>
        public bool Update(SptVenueEvtInfo model)
        {
            StringBuilder sbSql = new StringBuilder();
            // Part, CreateBy, CreateDay and RowStatus are not in the Set list, so Update keeps
            // their stored values. The Where clause has no RowStatus filter, so a soft-deleted row
            // is updated too and stays deleted.
            sbSql.Append(" Update Spt_VenueEvt Set ");
            sbSql.Append(" Venue = @Venue ");
            sbSql.Append(" ,EvtType = @EvtType ");
            sbSql.Append(" ,EvtTime = @EvtTime ");
            sbSql.Append(" ,Shop = @Shop ");
            sbSql.Append(" ,Computer = @Computer ");
            sbSql.Append(" ,ComputerIP = @ComputerIP ");
            sbSql.Append(" ,DevMacAddr = @DevMacAddr ");
            sbSql.Append(" ,DevRecNo = @DevRecNo ");
            sbSql.Append(" ,ModifyBy = @ModifyBy ");
            sbSql.Append(" ,Remark = @Remark ");
            sbSql.Append(" ,RowUDTime = GetDate() ");
            sbSql.Append(" ,ModifyDay = GetDate() ");
            sbSql.Append(" Where SysID = @SysID");
            // Unlike Add there is no @Part or @CreateBy; the eleven slots, @SysID first, must
            // still follow the order of the blocks below.
            SqlParameter[] parameters = { 
	                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16), 
	                new SqlParameter("@Venue", SqlDbType.UniqueIdentifier,16), 
	                new SqlParameter("@EvtType", SqlDbType.Int,4), 
	                new SqlParameter("@EvtTime", SqlDbType.DateTime), 
	                new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16), 
	                new SqlParameter("@Computer", SqlDbType.VarChar,50), 
	                new SqlParameter("@ComputerIP", SqlDbType.VarChar,50), 
	                new SqlParameter("@DevMacAddr", SqlDbType.VarChar,50), 
	                new SqlParameter("@DevRecNo", SqlDbType.Int,4), 
	                new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50), 
	                new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            int nChildIndex = 0;
            // The same empty-to-DBNull rule as in Add applies; a SysID with no value becomes
            // DBNull, and since SysID = NULL matches no row, Update then returns false.
            if (model.SysID.ToString() != "")
                parameters[nChildIndex++].Value = model.SysID;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.Venue.ToString() != "")
                parameters[nChildIndex++].Value = model.Venue;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.EvtType.ToString() != "")
                parameters[nChildIndex++].Value = model.EvtType;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.EvtTime.ToString() != "")
                parameters[nChildIndex++].Value = model.EvtTime;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.Shop.ToString() != "")
                parameters[nChildIndex++].Value = model.Shop;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.Computer.ToString() != "")
                parameters[nChildIndex++].Value = model.Computer;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.ComputerIP.ToString() != "")
                parameters[nChildIndex++].Value = model.ComputerIP;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.DevMacAddr.ToString() != "")
                parameters[nChildIndex++].Value = model.DevMacAddr;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.DevRecNo.ToString() != "")
                parameters[nChildIndex++].Value = model.DevRecNo;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.ModifyBy.ToString() != "")
                parameters[nChildIndex++].Value = model.ModifyBy;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            if (model.Remark.ToString() != "")
                parameters[nChildIndex++].Value = model.Remark;
            else
                parameters[nChildIndex++].Value = System.DBNull.Value;
            // The result is true only when ExecSQL reports more than zero rows; a SysID with no
            // row in the table gives 0 and false.
            return DBHelpSQL.ExecSQL(sbSql.ToString(), parameters, -1) > 0 ? true : false;
        }
        #endregion

        #region 删除记录
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="model">场馆事件表信息表数据实体</param>
        /// <returns>删除是否成功</returns>
        public bool Delete(SptVenueEvtInfo model)
        {
            StringBuilder sbSql = new StringBuilder();
            // Soft delete: only RowStatus, ModifyBy and two timestamps change. The row stays in
            // the table but drops out of Exists and every read here, because they all filter on
            // Normal status.
            sbSql.Append(" Update Spt_VenueEvt Set ");
            sbSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            sbSql.Append(" ,RowUDTime = GetDate() ");
            sbSql.Append(" ,ModifyBy = @ModifyBy ");
            sbSql.Append(" ,ModifyDay = GetDate() ");
            sbSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = { 
	                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16), 
	                new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            // Values are assigned as they are, without the empty-to-DBNull mapping that Add and
            // Update use.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            // The Where clause matches on SysID alone, so deleting a row that is already deleted
            // still affects it and returns true again.
            return DBHelpSQL.ExecSQL(sbSql.ToString(), parameters, -1) > 0 ? true : false;
        }
        /// <summary>
        ///  移除记录，从表中物理删除
        /// </summary>
        /// <returns>是否成功</returns>
        /// <param name="sysID">系统唯一标识</param>
        public bool Remove(Guid? sysID)
        {
            StringBuilder sbSql = new StringBuilder();
            // Physical delete with no RowStatus check, so it also removes rows already marked
            // deleted; it returns true when at least one row went.
            sbSql.Append(" Delete Spt_VenueEvt  ");
            sbSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = { 
	                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(sbSql.ToString(), parameters, -1) > 0 ? true : false;
        }
        #endregion

        #region 获取 场馆事件表信息表数据实体
        /// <summary>
        /// 获取 场馆事件表信息表数据实体
        /// </summary>
        /// <param name="sysID">系统唯一标识</param>
        public SptVenueEvtInfo GetModel(Guid? sysID)
        {
            StringBuilder sbWhere = new StringBuilder();
            // The fragment starts with And because GetModelList appends it after GetWhereSQL,
            // which already opens the Where clause with the join and status conditions.
            sbWhere.Append(" And Spt_VenueEvt.SysID = @SysID ");
            SqlParameter[] parameters = { 
                                          new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
                                        };
            parameters[0].Value = sysID;
            // The empty sort string makes GetModelList use GetOrderSQL. A soft-deleted event, or
            // one whose venue or venue type has no matching row, is not found and yields null.
            List<SptVenueEvtInfo> listSptVenueEvtInfoModel = GetModelList(sbWhere.ToString(), "", parameters);
            if (listSptVenueEvtInfoModel.Count > 0)
            {
                // Only the first row is returned; under the default order, that is the one with
                // the latest EvtTime if several matched.
                return listSptVenueEvtInfoModel[0];
            }
            return null;
        }
        #endregion

        #region 获得数据列表
        /// <summary>
        /// 获得所有数据列表
        /// </summary>
        /// <returns>数据列表</returns>
        public List<SptVenueEvtInfo> GetModelAll()
        {
            // Goes through the same private path with no extra condition: every Normal event that
            // joins to a venue and a venue type, newest EvtTime first.
            return GetModelList("", "", null);
        }
        /// <summary>
        /// 获取数据列表，并排序
        /// </summary>
        /// <param name="listQuery">查询</param>
        /// <param name="listSort">排序</param>
        /// <returns>数据列表</returns>
        public List<SptVenueEvtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Analyse fills the where builder, the sort builder and the parameter list; the
            // private overload appends the where text after GetWhereSQL and the sort text after
            // Order By.
            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, parameters);
            return GetModelList(sbWhere.ToString(), sbSort.ToString(), parameters.ToArray());
        }
        /// <summary>
        /// 获取记录条数
        /// </summary>
        /// <param name="listQuery">查询</param>
        /// <returns>记录条数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            // This Analyse overload takes no sort list, since a count needs no order.
            DALQuerySort.Analyse(listQuery, sbWhere, parameters);
            return GetModelCount(sbWhere.ToString(), parameters.ToArray());
        }
        /// <summary>
        /// 获取数据列表，并排序
        /// </summary>
        /// <param name="nPageIndex">当前页码</param>
        /// <param name="nPageSize">页大小</param>
        /// <param name="listQuery">查询</param>
        /// <param name="listSort">排序</param>
        /// <returns>数据列表</returns>
        public List<SptVenueEvtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, parameters);
            // nPageIndex counts from 1, as the row range built in the private overload shows.
            return GetModelList(nPageIndex, nPageSize, sbWhere.ToString(), sbSort.ToString(), parameters.ToArray());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="SqlParameter">参数</param>
        /// <returns>数据列表</returns>
        private List<SptVenueEvtInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            // The parts go in a fixed order: Select, From, Where, the caller's fragment, then
            // Order By. strWhere must therefore continue the condition, as " And ..." does, and
            // strSort must be a bare column list, because the Order By keywords are added here.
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
            // Only the first table of the DataSet is read and its rows are mapped in SQL order; no
            // matching rows give an empty list, not null.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<SptVenueEvtInfo> listReturn = new List<SptVenueEvtInfo>();
            foreach (DataRow drTemp in ds.Tables[0].Rows)
            {
                listReturn.Add(TransData(drTemp));
            }
            return listReturn;
        }
        /// <summary>
        /// 获得记录条数
        /// </summary>
        /// <param name="SqlParameter">参数</param>
        /// <returns>数据列表</returns>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder sbSql = new StringBuilder();
            // The From and Where parts are the same as in the list query, so for the same filter
            // the count equals the number of rows the unpaged GetModelList returns.
            sbSql.Append(" Select Count(1) As RecordCount ");
            sbSql.Append(GetFromSQL());
            sbSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                sbSql.Append(" " + strWhere);
            }
            object oResult = DBHelpSQL.GetObject(sbSql.ToString(), sqlParameters, -1);
            // Count(1) comes back as an SQL int, so the boxed value unboxes directly to int.
            return (int)oResult;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="nPageIndex">当前页码</param>
        /// <param name="nPageSize">页大小</param>
        /// <param name="SqlParameter">参数</param>
        /// <returns>数据列表</returns>
        private List<SptVenueEvtInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append(GetSelectSQL());
            sbSql.Append(GetFromSQL());
            // The derived table keeps only the first nPageIndex*nPageSize ranked SysIDs; for page
            // 3 with size 20 that is Top 60.
            sbSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // strSort goes straight into Row_Number() Over ( Order By ... ); an empty sort string
            // falls back to GetOrderSQL, as in the unpaged GetModelList.
            sbSql.Append(" Spt_VenueEvt.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The derived table has its own From and Where, and the caller's where fragment and
            // parameters apply only here; the outer tables are joined to TabA by SysID.
            sbSql.Append(GetFromSQL());
            sbSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                sbSql.Append(" " + strWhere);
            }
            // An Order By is allowed inside the derived table because it has Top; it makes Top
            // keep the lowest RowIndex values.
            sbSql.Append(" Order By RowIndex ");
            sbSql.Append(" ) TabA ");
            // The outer Where repeats the joins and the status filter for the outer copies of the
            // three tables before tying them to TabA.
            sbSql.Append(GetWhereSQL());
            sbSql.Append(" And Spt_VenueEvt.SysID = TabA.SysID ");
            // This sets the lower bound of the page: page 3 with size 20 gives RowIndex > 40,
            // which together with Top 60 yields rows 41 to 60. Page 1 gives rows 1 to 20, and page
            // 0 gives Top 0 and so an empty list.
            sbSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // The final order follows RowIndex, so the page keeps the requested sort.
            sbSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(sbSql.ToString(), sqlParameters, -1);
            List<SptVenueEvtInfo> listReturn = new List<SptVenueEvtInfo>();
            foreach (DataRow drTemp in ds.Tables[0].Rows)
            {
                listReturn.Add(TransData(drTemp));
            }
            return listReturn;
        }

        /// <summary>
        /// 转化字段
        /// </summary>
        /// <param name="drRow">数据行</param>
        public SptVenueEvtInfo TransData(DataRow drRow)
        {
            // Every column read here must be present in the row; GetSelectSQL supplies them all,
            // and a DataRow without one of these names throws ArgumentException from its indexer.
            SptVenueEvtInfo model = new SptVenueEvtInfo();
            // A NULL column arrives as DBNull, whose ToString is empty, so the property keeps its
            // default; any other value is turned into a string and parsed back.
            if (drRow["SysID"].ToString() != "")
                model.SysID = Guid.Parse(drRow["SysID"].ToString());
            if (drRow["RowStatus"].ToString() != "")
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            if (drRow["RowUDTime"].ToString() != "")
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            if (drRow["Venue"].ToString() != "")
                model.Venue = Guid.Parse(drRow["Venue"].ToString());
            if (drRow["EvtType"].ToString() != "")
                model.EvtType = int.Parse(drRow["EvtType"].ToString());
            if (drRow["EvtTime"].ToString() != "")
                model.EvtTime = DateTime.Parse(drRow["EvtTime"].ToString());
            if (drRow["Project"].ToString() != "")
                model.Project = Guid.Parse(drRow["Project"].ToString());
            if (drRow["Part"].ToString() != "")
                model.Part = Guid.Parse(drRow["Part"].ToString());
            if (drRow["Shop"].ToString() != "")
                model.Shop = Guid.Parse(drRow["Shop"].ToString());
            // String columns are copied through ToString, so a NULL becomes "" rather than null.
            model.Computer = drRow["Computer"].ToString();
            model.ComputerIP = drRow["ComputerIP"].ToString();
            model.DevMacAddr = drRow["DevMacAddr"].ToString();
            if (drRow["DevRecNo"].ToString() != "")
                model.DevRecNo = int.Parse(drRow["DevRecNo"].ToString());
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
                model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
                model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            model.Remark = drRow["Remark"].ToString();
            // The joined columns from Spt_Venue and Spt_VenueType are filled by the private
            // overload after the event table's own columns.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        ///使用的缓存Key
        /// </summary>
        /// <returns>缓存策略</returns>
        private CacheItemPolicy GetSptVenueEvtInfoPolicy()
        {
            // These three names are the tables GetFromSQL joins; they are handed to
            // DBHelpSQL.GetCacheItemPolicy, which builds the System.Runtime.Caching policy.
            List<string> listFilePath = new List<string>();
            listFilePath.Add("Spt_VenueType");
            listFilePath.Add("Spt_Venue");
            listFilePath.Add("Spt_VenueEvt");
            return DBHelpSQL.GetCacheItemPolicy(listFilePath);
        }

        /// <summary>
        /// 转化字段
        /// </summary>
        /// <param name="model">model</param>
        /// <param name="drRow">数据行</param>
        private void TransData(SptVenueEvtInfo model, DataRow drRow)
        {
            // VenueType is read from the column GetSelectSQL takes from Spt_Venue, not from the
            // event table.
            if (drRow["VenueType"].ToString() != "")
                model.VenueType = Guid.Parse(drRow["VenueType"].ToString());
            model.VenueTypeName = drRow["VenueTypeName"].ToString();
            model.VenueName = drRow["VenueName"].ToString();
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <returns>查询字段集合</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Column expressions carry table names because the list queries join three tables;
            // each one refers to a table that GetFromSQL brings in.
            List<HTQueryField> listReturn = new List<HTQueryField>();
            listReturn.Add(new HTQueryField("EvtTime", "Spt_VenueEvt.EvtTime", HTQueryFieldType.Time, "操作时间", "yyyy-MM-dd", null));
            listReturn.Add(new HTQueryField("VenueTypeName", "Spt_VenueType.VenueTypeName", HTQueryFieldType.String, "场馆类型", "", null));
            listReturn.Add(new HTQueryField("VenueName", "Spt_Venue.VenueName", HTQueryFieldType.String, "场馆名称", "", null));
            listReturn.Add(new HTQueryField("EvtType", "Spt_VenueEvt.EvtType", HTQueryFieldType.Status, "事件类型", "", null));
            listReturn.Add(new HTQueryField("CreateBy", "Spt_VenueEvt.CreateBy", HTQueryFieldType.String, "创建人", "", null));
            listReturn.Add(new HTQueryField("Remark", "Spt_VenueEvt.Remark", HTQueryFieldType.String, "备注", "", null));
            return listReturn;
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <returns>排序字段集合</returns>
        public List<HTSortField> GetSortField()
        {
            // EvtTime is the only sort field listed, and it is the same column the default order
            // uses.
            List<HTSortField> listReturn = new List<HTSortField>();
            listReturn.Add(new HTSortField("EvtTime", "Spt_VenueEvt.EvtTime", "操作时间"));
            return listReturn;
        }
        /// <summary>
        /// 获取查询
        /// </summary>
        /// <returns>查询SQL</returns>
        private string GetSelectSQL()
        {
            StringBuilder sbSql = new StringBuilder();
            // The selected columns come back under their bare names, which TransData reads; adding
            // a column here needs a matching read there, and dropping one makes TransData throw.
            sbSql.Append(" Select ");
            sbSql.Append(" Spt_VenueEvt.SysID ");
            sbSql.Append(" ,Spt_VenueEvt.RowStatus ");
            sbSql.Append(" ,Spt_VenueEvt.RowUDTime ");
            sbSql.Append(" ,Spt_VenueEvt.Venue ");
            sbSql.Append(" ,Spt_VenueEvt.EvtType ");
            sbSql.Append(" ,Spt_VenueEvt.EvtTime ");
            sbSql.Append(" ,Spt_VenueEvt.Project ");
            sbSql.Append(" ,Spt_VenueEvt.Part ");
            sbSql.Append(" ,Spt_VenueEvt.Shop ");
            sbSql.Append(" ,Spt_VenueEvt.Computer ");
            sbSql.Append(" ,Spt_VenueEvt.ComputerIP ");
            sbSql.Append(" ,Spt_VenueEvt.DevMacAddr ");
            sbSql.Append(" ,Spt_VenueEvt.DevRecNo ");
            sbSql.Append(" ,Spt_VenueEvt.CreateBy ");
            sbSql.Append(" ,Spt_VenueEvt.CreateDay ");
            sbSql.Append(" ,Spt_VenueEvt.ModifyBy ");
            sbSql.Append(" ,Spt_VenueEvt.ModifyDay ");
            sbSql.Append(" ,Spt_VenueEvt.Remark ");
            sbSql.Append(" ,Spt_VenueType.VenueTypeName ");
            sbSql.Append(" ,Spt_Venue.VenueType ");
            sbSql.Append(" ,Spt_Venue.VenueName ");
            return sbSql.ToString();
        }
        /// <summary>
        /// 获取From
        /// </summary>
        /// <returns>From SQL</returns>
        private string GetFromSQL()
        {
            StringBuilder sbSql = new StringBuilder();
            // The comma-separated From, together with the join conditions in GetWhereSQL, works as
            // an inner join: an event whose Venue has no Spt_Venue row, or whose venue has no
            // matching type, is left out of every list and count.
            sbSql.Append(" From Spt_VenueEvt ,Spt_Venue ,Spt_VenueType ");
            return sbSql.ToString();
        }
        /// <summary>
        /// 获取Where
        /// </summary>
        /// <returns>Where SQL</returns>
        private string GetWhereSQL()
        {
            StringBuilder sbSql = new StringBuilder();
            // This opens the Where clause, so any fragment appended after it must begin with a
            // connective such as And.
            sbSql.Append(" Where Spt_VenueEvt.Venue = Spt_Venue.SysID ");
            sbSql.Append(" And Spt_Venue.VenueType = Spt_VenueType.SysID ");
            // The status filter applies only to Spt_VenueEvt; venue and venue type rows are joined
            // whatever their own RowStatus.
            sbSql.Append(" And Spt_VenueEvt.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return sbSql.ToString();
        }
        /// <summary>
        /// 获取Order
        /// </summary>
        /// <returns>Order SQL</returns>
        private string GetOrderSQL()
        {
            StringBuilder sbSql = new StringBuilder();
            // Newest events come first; this order is used whenever the sort string is empty, both
            // as the list's Order By and inside Row_Number when paging.
            sbSql.Append(" Order By Spt_VenueEvt.EvtTime Desc ");
            return sbSql.ToString();
        }
        #endregion
    }
}
