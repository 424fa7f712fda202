/*
 * Reads and writes employee event rows in HR_EmpEvt by building SQL text and SqlParameter arrays
 * and passing them to DBHelpSQL. The public list, count and paging methods turn query and sort
 * descriptions into a where fragment, a sort string and parameters. Private overloads then wrap
 * those in the shared select, from, where and default order pieces. Every read joins each event to
 * its employee and employee type and keeps only events whose RowStatus is Normal. Each returned
 * row is mapped by TransData, which also fills the joined employee fields. Delete only marks a
 * row, while Remove erases it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using System.Runtime.Caching;
namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 人事管理 员工事件 SQL 数据访问处理
    /// </summary>
    [DBInfoAttribute("HR_EmpEvt")] //数据库对应的缓存信息
    public class DALHREmpEvt : MIROVIA.IDAL.IDALHREmpEvt
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALHREmpEvt()
        {

        }
        #endregion

        #region 基本方法
        #region 检查是否存在该记录 +bool Exists(Guid? sysID)
        /// <summary>
        /// 检查是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts the row only while its RowStatus is Normal, so a row marked by Delete is not
            // counted here even though it is still in the table.
            StringBuilder sb = new StringBuilder();
            sb.Append(" Select Count(1) As RecordCount ");
            sb.Append(" From HR_EmpEvt");
            sb.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal) );

            sb.Append(" And SysID = @SysID ");
            SqlParameter[] sqlParameters = { 
			        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) 
					};
            sqlParameters[0].Value = sysID;

            return DBHelpSQL.Exists(sb.ToString(), sqlParameters);
        }
        #endregion

        #region 增加一条数据 +void Add(HREmpEvtInfo model)
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(HREmpEvtInfo model)
        {
            // RowStatus is fixed to Normal, and RowUDTime, CreateDay and ModifyDay all take the
            // server clock through GetDate(), so whatever the model holds for those fields is
            // ignored; Project is not written at all.
            StringBuilder sb = new StringBuilder();
            sb.Append(" Insert Into HR_EmpEvt( ");
            sb.Append(" SysID ");
            sb.Append(" ,Emp ");
            sb.Append(" ,EvtType ");
            sb.Append(" ,EvtTime ");
            sb.Append(" ,DevMacAddr ");
            sb.Append(" ,DevRecNo ");
            sb.Append(" ,Part ");
            sb.Append(" ,Shop ");
            sb.Append(" ,Computer ");
            sb.Append(" ,ComputerIP ");
            sb.Append(" ,CreateBy ");
            sb.Append(" ,ModifyBy ");
            sb.Append(" ,Remark ");
            sb.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            sb.Append(" @SysID ");
            sb.Append(" ,@Emp ");
            sb.Append(" ,@EvtType ");
            sb.Append(" ,@EvtTime ");
            sb.Append(" ,@DevMacAddr ");
            sb.Append(" ,@DevRecNo ");
            sb.Append(" ,@Part ");
            sb.Append(" ,@Shop ");
            sb.Append(" ,@Computer ");
            sb.Append(" ,@ComputerIP ");
            sb.Append(" ,@CreateBy ");
            sb.Append(" ,@ModifyBy ");
            sb.Append(" ,@Remark ");
            sb.Append(" ," + Convert.ToInt32(HTRowStatus.Normal));
            sb.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            sb.Append(" ) ");

			// The position of each parameter must match the index used in the assignments below,
			// from SysID at index 0 to Remark at index 12.
			SqlParameter[] parameters = {
					        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                            new SqlParameter("@Emp", SqlDbType.UniqueIdentifier,16),
                            new SqlParameter("@EvtType", SqlDbType.Int,4),
                            new SqlParameter("@EvtTime", SqlDbType.DateTime),
                            new SqlParameter("@DevMacAddr", SqlDbType.VarChar,50),
                            new SqlParameter("@DevRecNo", SqlDbType.Int,4),
                            new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
                            new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
                            new SqlParameter("@Computer", SqlDbType.VarChar,50),
                            new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
                            new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
                            new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					        new SqlParameter("@Remark", SqlDbType.NVarChar,200) 					};
			
			// A Nullable with no value gives an empty string from ToString, so such a field is
			// bound as DBNull; any value that prints as text is bound unchanged. The same test
			// repeats for each parameter below.
			if( model.SysID.ToString() != "" )
			{
				parameters[0].Value = model.SysID;
			}
			else
			{
				parameters[0].Value = DBNull.Value;
			}
			if( model.Emp.ToString() != "" )
			{
				parameters[1].Value = model.Emp;
			}
			else
			{
				parameters[1].Value = DBNull.Value;
			}
			if( model.EvtType.ToString() != "" )
			{
				parameters[2].Value = model.EvtType;
			}
			else
			{
				parameters[2].Value = DBNull.Value;
			}
			if( model.EvtTime.ToString() != "" )
			{
				parameters[3].Value = model.EvtTime;
			}
			else
			{
				parameters[3].Value = DBNull.Value;
			}
			if( model.DevMacAddr.ToString() != "" )
			{
				parameters[4].Value = model.DevMacAddr;
			}
			else
			{
				parameters[4].Value = DBNull.Value;
			}
			if( model.DevRecNo.ToString() != "" )
			{
				parameters[5].Value = model.DevRecNo;
			}
			else
			{
				parameters[5].Value = DBNull.Value;
			}
			if( model.Part.ToString() != "" )
			{
				parameters[6].Value = model.Part;
			}
			else
			{
				parameters[6].Value = DBNull.Value;
			}
			if( model.Shop.ToString() != "" )
			{
				parameters[7].Value = model.Shop;
			}
			else
			{
				parameters[7].Value = DBNull.Value;
			}
			if( model.Computer.ToString() != "" )
			{
				parameters[8].Value = model.Computer;
			}
			else
			{
				parameters[8].Value = DBNull.Value;
			}
			if( model.ComputerIP.ToString() != "" )
			{
				parameters[9].Value = model.ComputerIP;
			}
			else
			{
				parameters[9].Value = DBNull.Value;
			}
			if( model.CreateBy.ToString() != "" )
			{
				parameters[10].Value = model.CreateBy;
			}
			else
			{
				parameters[10].Value = DBNull.Value;
			}
			if( model.ModifyBy.ToString() != "" )
			{
				parameters[11].Value = model.ModifyBy;
			}
			else
			{
				parameters[11].Value = DBNull.Value;
			}
			if( model.Remark.ToString() != "" )
			{
				parameters[12].Value = model.Remark;
			}
			else
			{
				parameters[12].Value = DBNull.Value;
			}
			
            DBHelpSQL.ExecSQL(sb.ToString(), parameters);
        }
        #endregion

        #region 更新一条记录 +bool Update(HREmpEvtInfo model)
        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(HREmpEvtInfo model)
        {
            // The Set list leaves out Part, CreateBy, CreateDay and RowStatus, so those columns
            // keep their stored values, while RowUDTime and ModifyDay are restamped with
            // GetDate().
            StringBuilder sb = new StringBuilder();
            sb.Append(" Update HR_EmpEvt Set ");
            sb.Append(" Emp = @Emp ");
            sb.Append(" ,EvtType = @EvtType ");
            sb.Append(" ,EvtTime = @EvtTime ");
            sb.Append(" ,DevMacAddr = @DevMacAddr ");
            sb.Append(" ,DevRecNo = @DevRecNo ");
            sb.Append(" ,Shop = @Shop ");
            sb.Append(" ,Computer = @Computer ");
            sb.Append(" ,ComputerIP = @ComputerIP ");
            sb.Append(" ,ModifyBy = @ModifyBy ");
            sb.Append(" ,Remark = @Remark ");
            sb.Append(" ,RowUDTime = GetDate() ");
            sb.Append(" ,ModifyDay = GetDate() ");

            // The row is matched by SysID alone, whatever its RowStatus.
            sb.Append(" Where SysID = @SysID");

			// Without Part and CreateBy the indexes differ from Add: Shop is index 6, ModifyBy
			// index 9 and Remark index 10, and the assignments below must follow this order.
			SqlParameter[] parameters = {
					        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                            new SqlParameter("@Emp", SqlDbType.UniqueIdentifier,16),
                            new SqlParameter("@EvtType", SqlDbType.Int,4),
                            new SqlParameter("@EvtTime", SqlDbType.DateTime),
                            new SqlParameter("@DevMacAddr", SqlDbType.VarChar,50),
                            new SqlParameter("@DevRecNo", SqlDbType.Int,4),
                            new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
                            new SqlParameter("@Computer", SqlDbType.VarChar,50),
                            new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
                            new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					        new SqlParameter("@Remark", SqlDbType.NVarChar,200) 					};
			
			if( model.SysID.ToString() != "" )
			{
				parameters[0].Value = model.SysID;
			}
			else
			{
				parameters[0].Value = DBNull.Value;
			}
			if( model.Emp.ToString() != "" )
			{
				parameters[1].Value = model.Emp;
			}
			else
			{
				parameters[1].Value = DBNull.Value;
			}
			if( model.EvtType.ToString() != "" )
			{
				parameters[2].Value = model.EvtType;
			}
			else
			{
				parameters[2].Value = DBNull.Value;
			}
			if( model.EvtTime.ToString() != "" )
			{
				parameters[3].Value = model.EvtTime;
			}
			else
			{
				parameters[3].Value = DBNull.Value;
			}
			if( model.DevMacAddr.ToString() != "" )
			{
				parameters[4].Value = model.DevMacAddr;
			}
			else
			{
				parameters[4].Value = DBNull.Value;
			}
			if( model.DevRecNo.ToString() != "" )
			{
				parameters[5].Value = model.DevRecNo;
			}
			else
			{
				parameters[5].Value = DBNull.Value;
			}
			if( model.Shop.ToString() != "" )
			{
				parameters[6].Value = model.Shop;
			}
			else
			{
				parameters[6].Value = DBNull.Value;
			}
			if( model.Computer.ToString() != "" )
			{
				parameters[7].Value = model.Computer;
			}
			else
			{
				parameters[7].Value = DBNull.Value;
			}
			if( model.ComputerIP.ToString() != "" )
			{
				parameters[8].Value = model.ComputerIP;
			}
			else
			{
				parameters[8].Value = DBNull.Value;
			}
			if( model.ModifyBy.ToString() != "" )
			{
				parameters[9].Value = model.ModifyBy;
			}
			else
			{
				parameters[9].Value = DBNull.Value;
			}
			if( model.Remark.ToString() != "" )
			{
				parameters[10].Value = model.Remark;
			}
			else
			{
				parameters[10].Value = DBNull.Value;
			}
			
            // Returns true only when DBHelpSQL.ExecSQL reports a value above zero.
            return DBHelpSQL.ExecSQL(sb.ToString(), parameters) > 0;
        }
        #endregion

        #region 标记删除一条记录 +bool Delete(HREmpEvtInfo model)
        /// <summary>
        /// 标记删除一条记录
        /// </summary>
        public bool Delete(HREmpEvtInfo model)
        {
            // Marks the row instead of deleting it. RowStatus becomes Delete, which every read in
            // this class filters out through its Normal check, and ModifyBy is set from the model.
            StringBuilder sb = new StringBuilder();
            sb.Append(" Update HR_EmpEvt Set ");
            sb.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete));
            sb.Append(" ,RowUDTime = GetDate() ");
            sb.Append(" ,ModifyBy = @ModifyBy ");
            sb.Append(" ,ModifyDay = GetDate() ");

            sb.Append(" Where SysID = @SysID");

			SqlParameter[] parameters = {
					        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                        new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) };
            // Only SysID and ModifyBy are read from the model; its other fields play no part.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
			
            return DBHelpSQL.ExecSQL(sb.ToString(), parameters) > 0;
        }
        #endregion

        #region 删除一条数据 +bool Remove(Guid? sysID)
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Erases the row outright, whatever its RowStatus, unlike Delete, which keeps it in
            // the table.
            StringBuilder sb = new StringBuilder();
            sb.Append(" Delete HR_EmpEvt  ");
            sb.Append(" Where SysID = @SysID");

			SqlParameter[] parameters = {
					        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) 			};
			
			parameters[0].Value = sysID;
			
            return DBHelpSQL.ExecSQL(sb.ToString(), parameters) > 0;
        }
        #endregion

        #region 得到一个对象 +HREmpEvtInfo GetModel(Guid? sysID)
        /// <summary>
        /// 得到一个对象
        /// </summary>
        public HREmpEvtInfo GetModel(Guid? sysID)
        {
            StringBuilder sb = new StringBuilder();
            // The fragment starts with And because the private GetModelList appends it after the
            // Where clause opened by GetWhereSQL. The column is qualified with HR_EmpEvt because
            // the joined tables also have a SysID column.
            sb.Append(" And HR_EmpEvt.SysID = @SysID ");

            SqlParameter[] sqlParameters = { 
			        new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) 			};
            sqlParameters[0].Value = sysID;
            // An empty sort makes the default EvtTime order apply. Only the first row is returned,
            // or null when nothing matches, including when the row is marked deleted.
            List<HREmpEvtInfo> listReturn = GetModelList(sb.ToString(), "", sqlParameters);
            if (listReturn.Count > 0)
                return listReturn[0];
            return null;
        }
        #endregion

        #region 得到所有的数据实体 +List<HREmpEvtInfo> GetModelAll()
        /// <summary>
        /// 得到所有的数据实体
        /// </summary>
        public List<HREmpEvtInfo> GetModelAll()
        {
            // With no extra condition, this returns every Normal event that joins to an existing
            // employee and employee type, in EvtTime order.
            return GetModelList("");
        }
        #endregion

        #region 获取一个数据集合 +List<HREmpEvtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        /// <summary>
        /// 获取一个数据集合
        /// </summary>
        public List<HREmpEvtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            // DALQuerySort.Analyse is handed the empty builders and the parameter list. Whatever
            // it writes into them becomes the where fragment, sort text and parameters, so the
            // fragment has to suit being appended after GetWhereSQL.
            DALQuerySort.Analyse(listQuery, listSort, sb, sbSort, listParameter);
            return GetModelList(sb.ToString(), sbSort.ToString(), listParameter.ToArray() );
        }
        #endregion

        #region 获取总数量 +int GetModelCount(List<HTQueryInfo> listQuery)
        /// <summary>
        /// 获取总数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            // Uses the Analyse overload that takes no sort, since a count needs no order.
            DALQuerySort.Analyse(listQuery, sb, listParameter);
            return GetModelCount(sb.ToString(), listParameter.ToArray());
        }
        #endregion

        #region 获取一个分页数据 +List<HREmpEvtInfo> GetModelList(int nPageIndex, int nPageSize,List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        /// <summary>
        /// 获取一个分页数据
        /// </summary>
        public List<HREmpEvtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, sb, sbSort, listParameter);
            return GetModelList(nPageIndex, nPageSize, sb.ToString(), sbSort.ToString(), listParameter.ToArray());
        }
        #endregion
        #endregion


        #region 扩展方法
        #region private List<HREmpEvtInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        /// <summary>
        /// 得到所有的对象实体
        /// </summary>
        private List<HREmpEvtInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds Select, From and the join-and-status Where, then appends the caller's
            // fragment, which must start with a connective such as And. strSort comes without the
            // Order By keyword, which is added here; an empty sort falls back to GetOrderSQL.
            StringBuilder sb = new StringBuilder();
            sb.Append( GetSelectSQL() );
            sb.Append( GetFromSQL() );
            sb.Append( GetWhereSQL() );
            if (strWhere.Trim() != "") sb.Append(" " + strWhere);
            if (strSort.Trim() != "") sb.Append(" Order By " + strSort);
            else sb.Append(GetOrderSQL());

            // Only the first table of the DataSet is read, and an empty result gives an empty list
            // rather than null.
            DataSet ds = DBHelpSQL.GetData(sb.ToString(), sqlParameters);
            List<HREmpEvtInfo> listReturn = new List<HREmpEvtInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listReturn.Add(TransData(dr));
            }
            return listReturn;
        }
        #endregion

        #region private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        /// <summary>
        /// 得到所有的对象实体
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where as the list query, so the count matches what
            // GetModelList returns for the same fragment and parameters.
            StringBuilder sb = new StringBuilder();
            sb.Append(" Select Count(1) As RecordCount ");
            sb.Append(GetFromSQL());
            sb.Append(GetWhereSQL());
            if( strWhere.Trim() != "")
                sb.Append(" " + strWhere);
            // SQL Server returns Count(1) as an int, so the object unboxes directly with the cast.
            return (int)DBHelpSQL.GetObject(sb.ToString(), sqlParameters);
        }
        #endregion

        #region private List<HREmpEvtInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        /// <summary>
        /// 获取分页的数据集合
        /// </summary>
        private List<HREmpEvtInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages are numbered from 1. The subquery takes the first nPageIndex * nPageSize
            // matching SysIDs numbered by RowIndex, and the outer query keeps those above
            // (nPageIndex - 1) * nPageSize. For page 3 of size 20 that is Top 60 and RowIndex >
            // 40, which gives rows 41 to 60.
            StringBuilder sb = new StringBuilder();
            sb.Append(GetSelectSQL());
            sb.Append(GetFromSQL());
            // The subquery sits in the outer From list as TabA, beside the three tables from
            // GetFromSQL, and is tied back to them by SysID further down.
            sb.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // strSort goes straight into Row_Number's Over clause, which requires an Order By. An
            // empty sort falls back to the default EvtTime order.
            sb.Append(" HR_EmpEvt.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            sb.Append(GetFromSQL());
            sb.Append(GetWhereSQL());
            // The caller's fragment and parameters act only inside the subquery; the outer query
            // narrows its rows through the SysID match with TabA.
            if (strWhere.Trim() != "") sb.Append(" " + strWhere);
            sb.Append(" Order By RowIndex ");
            sb.Append(" ) TabA ");
            // The outer Where repeats the join and status conditions so that the outer copies of
            // HR_EmpEvt, HR_Emp and HR_EmpType line up with each other.
            sb.Append(GetWhereSQL());
            sb.Append(" And HR_EmpEvt.SysID = TabA.SysID ");

            // On page 1 this is RowIndex > 0, which keeps every row the subquery returned.
            sb.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            sb.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(sb.ToString(), sqlParameters);
            List<HREmpEvtInfo> listReturn = new List<HREmpEvtInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listReturn.Add(TransData(dr));
            }
            return listReturn;
        }
        #endregion

        #region public HREmpEvtInfo TransData(DataRow drRow)       
        /// <summary>
        /// Builds a model from one row of the select built by GetSelectSQL. A database null gives
        /// an empty string from ToString, so each guarded field keeps the model's default when its
        /// column is null, while unguarded string fields receive an empty string instead. Guid, int
        /// and DateTime values are parsed from their text form.
        /// </summary>
        public HREmpEvtInfo TransData(DataRow drRow)
        {
            HREmpEvtInfo returnValue = new HREmpEvtInfo();

            if (drRow["SysID"].ToString() != "")
            {
                returnValue.SysID = new Guid(drRow["SysID"].ToString());
            }

            if (drRow["RowStatus"].ToString() != "")
            {
                returnValue.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }

            if (drRow["RowUDTime"].ToString() != "")
            {
                returnValue.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }

            if (drRow["Emp"].ToString() != "")
            {
                returnValue.Emp = new Guid(drRow["Emp"].ToString());
            }

            if (drRow["EvtType"].ToString() != "")
            {
                returnValue.EvtType = int.Parse(drRow["EvtType"].ToString());
            }

            if (drRow["EvtTime"].ToString() != "")
            {
                returnValue.EvtTime = DateTime.Parse(drRow["EvtTime"].ToString());
            }

            returnValue.DevMacAddr = drRow["DevMacAddr"].ToString();
            if (drRow["DevRecNo"].ToString() != "")
            {
                returnValue.DevRecNo = int.Parse(drRow["DevRecNo"].ToString());
            }

            // Project is read here even though Add and Update never write it.
            if (drRow["Project"].ToString() != "")
            {
                returnValue.Project = new Guid(drRow["Project"].ToString());
            }

            if (drRow["Part"].ToString() != "")
            {
                returnValue.Part = new Guid(drRow["Part"].ToString());
            }

            if (drRow["Shop"].ToString() != "")
            {
                returnValue.Shop = new Guid(drRow["Shop"].ToString());
            }

            returnValue.Computer = drRow["Computer"].ToString();
            returnValue.ComputerIP = drRow["ComputerIP"].ToString();
            returnValue.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                returnValue.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }

            returnValue.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                returnValue.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }

            returnValue.Remark = drRow["Remark"].ToString();

            //转换扩展数据
            TransData(returnValue, drRow);
            return returnValue;
        }
        #endregion

        #region private CacheItemPolicy GetHREmpEvtInfoPolicy()
        /// <summary>
        /// 获取HREmpEvtInfo缓存依赖
        /// </summary>
        private CacheItemPolicy GetHREmpEvtInfoPolicy()
        {
            // Lists the three tables the select reads from, HR_EmpType, HR_Emp and HR_EmpEvt, and
            // hands them to DBHelpSQL.GetCacheItemPolicy to build the policy.
            List<string> listCacheKey = new List<string>(); 
            listCacheKey.Add("HR_EmpType");
            listCacheKey.Add("HR_Emp");
            listCacheKey.Add("HR_EmpEvt");

            return DBHelpSQL.GetCacheItemPolicy(listCacheKey);
        }
        #endregion

        #region 自定义实现
        #region private void TransData(HREmpEvtInfo model, DataRow drRow)
        /// <summary>
        /// 转换扩展数据
        /// </summary>
        private void TransData(HREmpEvtInfo model, DataRow drRow)
        {
            // Fills the fields that come from the joined employee and employee type tables; these
            // columns exist in the row only because GetSelectSQL selects them.
            if (drRow["EmpType"].ToString() != "")
            {
                model.EmpType = new Guid(drRow["EmpType"].ToString());
            }

            model.EmpTypeName = drRow["EmpTypeName"].ToString();
            model.EmpNo = drRow["EmpNo"].ToString();
            model.EmpName = drRow["EmpName"].ToString();
        }
        #endregion

        #region public List<HTQueryField> GetQueryField()
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns a new empty list on every call.
            return new List<HTQueryField>();
        }
        #endregion

        #region public List<HTSortField> GetSortField()
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return new List<HTSortField>();
        }
        #endregion

        #region private string GetSelectSQL()
        /// <summary>
        /// 获取查询字段语句
        /// </summary>
        private string GetSelectSQL()
        {
            // The column list has no trailing comma because the text from GetFromSQL follows it
            // directly. EmpNo, EmpName, EmpType and EmpTypeName come from the joined tables and
            // are read by the private TransData.
            StringBuilder sb = new StringBuilder();
            sb.Append(" Select ");
            sb.Append(" HR_EmpEvt.SysID ");
            sb.Append(" ,HR_EmpEvt.RowStatus ");
            sb.Append(" ,HR_EmpEvt.RowUDTime ");
            sb.Append(" ,HR_EmpEvt.Emp ");
            sb.Append(" ,HR_Emp.EmpNo ");
            sb.Append(" ,HR_Emp.EmpName ");
            sb.Append(" ,HR_Emp.EmpType ");
            sb.Append(" ,HR_EmpType.EmpTypeName ");
            sb.Append(" ,HR_EmpEvt.EvtType ");
            sb.Append(" ,HR_EmpEvt.EvtTime ");
            sb.Append(" ,HR_EmpEvt.DevMacAddr ");
            sb.Append(" ,HR_EmpEvt.DevRecNo ");
            sb.Append(" ,HR_EmpEvt.Project ");
            sb.Append(" ,HR_EmpEvt.Part ");
            sb.Append(" ,HR_EmpEvt.Shop ");
            sb.Append(" ,HR_EmpEvt.Computer ");
            sb.Append(" ,HR_EmpEvt.ComputerIP ");
            sb.Append(" ,HR_EmpEvt.CreateBy ");
            sb.Append(" ,HR_EmpEvt.CreateDay ");
            sb.Append(" ,HR_EmpEvt.ModifyBy ");
            sb.Append(" ,HR_EmpEvt.ModifyDay ");
            sb.Append(" ,HR_EmpEvt.Remark ");
            return sb.ToString();
        }
        #endregion

        #region private string GetFromSQL()
        /// <summary>
        /// 获取数据表语句
        /// </summary>
        private string GetFromSQL()
        {
            // The tables are separated by commas, so the join comes only from the conditions in
            // GetWhereSQL. An event whose employee row, or whose employee's type row, is absent is
            // dropped from every read.
            StringBuilder sb = new StringBuilder();
            sb.Append(" From HR_EmpEvt ,HR_Emp ,HR_EmpType ");
            return sb.ToString();
        }
        #endregion

        #region private string GetWhereSQL()
        /// <summary>
        /// 获取关联条件语句
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder sb = new StringBuilder();
            // Only the event's RowStatus is checked; employee and employee type rows are joined
            // whatever their own status. Any fragment added after this text must start with a
            // connective, because this text opens the Where clause.
            sb.Append(" Where HR_EmpEvt.Emp = HR_Emp.SysID ");
            sb.Append(" And HR_Emp.EmpType = HR_EmpType.SysID ");
            sb.Append(" And HR_EmpEvt.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal));
            return sb.ToString();
        }
        #endregion

        #region private string GetOrderSQL()
        /// <summary>
        /// 获取默认排序语句
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder sb = new StringBuilder();
            // This default order applies when the caller gives no sort, both for plain lists and
            // inside Row_Number for paging; events with the same EvtTime get no further order.
            sb.Append(" Order By HR_EmpEvt.EvtTime ");
            return sb.ToString();
        }
        #endregion
        #endregion
        #endregion
    }
}
