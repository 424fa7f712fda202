/*
 * Reads and writes shift handover records in the BS_HandOver table on SQL Server, and stamps or
 * clears a handover's SysID on the bill detail and bill payment rows it covers. Every read goes
 * through the private GetModelList or GetModelCount overloads. These join the Select, From, Where
 * and Order fragments at the bottom of the class with an optional extra " And ..." clause, then
 * turn each row into a BSHandOverInfo through TransData. The public query overloads first call
 * DALQuerySort.Analyse to turn query and sort descriptors into that clause, an order string and
 * SQL parameters. Rows are soft-deleted through RowStatus, and Exists, the reads and
 * GetLastHandOverTime only see enabled rows. SetHandOver and CounterData are a pair: the first
 * tags bill rows with a handover, the second removes that tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// BS_HandOver数据访问类
    /// </summary>
    [DBInfo("BS_HandOver")]
    public class DALBSHandOver : MIROVIA.IDAL.IDALBSHandOver
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALBSHandOver()
		{
        }
        #endregion


        #region 是否存在
 
		/// <summary>
		/// 是否存在该记录
		/// </summary>
        public bool Exists(Guid? sysID)
		{
			// Counts only enabled rows, so a soft-deleted record reports false. A null sysID also
			// gives false, because SysID = NULL never matches in SQL.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From BS_HandOver");
			strSql.Append(" Where RowStatus = " + ((int)HTRowStatus.Enabled).ToString());
			strSql.Append(" And SysID = @SysID ");
			SqlParameter[] parameters = 
			{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

			return DBHelpSQL.Exists(strSql.ToString(),parameters);
		}

		#endregion

        #region  增、删、改

        #region 增
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
        public void Add(BSHandOverInfo model)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Insert Into BS_HandOver( ");
			strSql.Append(" SysID ");
			strSql.Append(" ,RecordNo ");
			strSql.Append(" ,Oprt ");
			strSql.Append(" ,StartTime ");
			strSql.Append(" ,EndTime ");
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
			strSql.Append(" ,@RecordNo ");
			strSql.Append(" ,@Oprt ");
			strSql.Append(" ,@StartTime ");
			strSql.Append(" ,@EndTime ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@Computer ");
			strSql.Append(" ,@ComputerIP ");
			strSql.Append(" ,@CreateBy ");
			strSql.Append(" ,@ModifyBy ");
			strSql.Append(" ,@Remark ");
			// RowStatus and the three timestamps are fixed by the SQL, not by the model, so any
			// values the caller set on those properties are ignored on insert.
			strSql.Append(" ," + ((int)HTRowStatus.Enabled).ToString());
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ) ");
			

            // The order of this array must match the order of the if/else blocks below, because
            // they fill it by position through i++.
            SqlParameter[] parameters = 
                { 
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50),				
					new SqlParameter("@Oprt", SqlDbType.UniqueIdentifier,16),				
					new SqlParameter("@StartTime", SqlDbType.DateTime),				
					new SqlParameter("@EndTime", SqlDbType.DateTime),				
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),				
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),				
					new SqlParameter("@Computer", SqlDbType.VarChar,50),				
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),			
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)
                };
			// A Guid? or DateTime? with no value gives "" from ToString, so it is sent as DBNull.
			// A string property holding "" is also sent as NULL rather than as an empty string.
			int i=0;
            if(model.SysID.ToString()!="")
			{
                parameters[i++].Value = model.SysID;
			}
			else
			{
                parameters[i++].Value = DBNull.Value;
			}
            if (model.RecordNo.ToString()!="")
			{
                parameters[i++].Value = model.RecordNo;
			}
			else
			{
                parameters[i++].Value = DBNull.Value;
			}
            if (model.Oprt.ToString() != "")
			{
                parameters[i++].Value = model.Oprt;
			}
			else
			{
                parameters[i++].Value = DBNull.Value;
			}
            if (model.StartTime.ToString() != "")
			{
                parameters[i++].Value = model.StartTime;
			}
			else
			{
                parameters[i++].Value = DBNull.Value;
			}
            if (model.EndTime.ToString() != "")
			{
                parameters[i++].Value = model.EndTime;
			}
			else
			{
                parameters[i++].Value = DBNull.Value;
			}
            if (model.Part.ToString() != "")
			{
                parameters[i++].Value = model.Part;
			}
			else
			{
                parameters[i++].Value = DBNull.Value;
			}
            if (model.Shop.ToString() != "")
			{
                parameters[i++].Value = model.Shop;
			}
			else
			{
                parameters[i++].Value = DBNull.Value;
			}
            if (model.Computer.ToString()!="")
			{
                parameters[i++].Value = model.Computer;
			}
			else
			{
                parameters[i++].Value = DBNull.Value;
			}
            if (model.ComputerIP.ToString()!="")
			{
                parameters[i++].Value = model.ComputerIP;
			}
			else
			{
                parameters[i++].Value = DBNull.Value;
			}
            if (model.CreateBy.ToString() != "")
			{
                parameters[i++].Value = model.CreateBy;
			}
			else
			{
                parameters[i++].Value = DBNull.Value;
			}
            if (model.ModifyBy.ToString() != "")
			{
                parameters[i++].Value = model.ModifyBy;
			}
			else
			{
                parameters[i++].Value = DBNull.Value;
			}
            if (model.Remark.ToString() != "")
			{
                parameters[i++].Value = model.Remark;
			}
			else
			{
                parameters[i++].Value = DBNull.Value;
			}

            // The return value of ExecSQL is dropped, so Add reports nothing back, and a duplicate
            // SysID surfaces only as whatever DBHelpSQL does with the database error.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
		}
		
		#endregion

		#region 改
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public Boolean Update(BSHandOverInfo model)
		{
            StringBuilder strSql = new StringBuilder();
            // Part, CreateBy, CreateDay and RowStatus are absent from the Set list, so an update
            // leaves their stored values as they are.
            strSql.Append(" Update BS_HandOver Set ");
			strSql.Append(" RecordNo = @RecordNo ");
			strSql.Append(" ,Oprt = @Oprt ");
			strSql.Append(" ,StartTime = @StartTime ");
			strSql.Append(" ,EndTime = @EndTime ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,Computer = @Computer ");
			strSql.Append(" ,ComputerIP = @ComputerIP ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			// There is no RowStatus filter here, so a soft-deleted row with this SysID is
			// rewritten too.
			strSql.Append(" Where SysID = @SysID") ;
			// This array has no @Part or @CreateBy entry. The if/else chain below must keep
			// exactly these ten entries in this order, or values land in the wrong parameters.
			SqlParameter[] parameters = 
                { 
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50),				
					new SqlParameter("@Oprt", SqlDbType.UniqueIdentifier,16),				
					new SqlParameter("@StartTime", SqlDbType.DateTime),				
					new SqlParameter("@EndTime", SqlDbType.DateTime),				
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),				
					new SqlParameter("@Computer", SqlDbType.VarChar,50),				
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),			
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)
                };
			int i=0;
            if(model.SysID.ToString()!="")
			{
                parameters[i++].Value = model.SysID;
			}
			else
			{
				parameters[i++].Value = DBNull.Value;
			}
            if (model.RecordNo.ToString()!="")
			{
                parameters[i++].Value = model.RecordNo;
			}
			else
			{
				parameters[i++].Value = DBNull.Value;
			}
            if (model.Oprt.ToString() != "")
			{
                parameters[i++].Value = model.Oprt;
			}
			else
			{
				parameters[i++].Value = DBNull.Value;
			}
            if (model.StartTime.ToString() != "")
			{
                parameters[i++].Value = model.StartTime;
			}
			else
			{
				parameters[i++].Value = DBNull.Value;
			}
            if (model.EndTime.ToString() != "")
			{
                parameters[i++].Value = model.EndTime;
			}
			else
			{
				parameters[i++].Value = DBNull.Value;
			}
            if (model.Shop.ToString() != "")
			{
                parameters[i++].Value = model.Shop;
			}
			else
			{
				parameters[i++].Value = DBNull.Value;
			}
            if (model.Computer.ToString()!="")
			{
                parameters[i++].Value = model.Computer;
			}
			else
			{
				parameters[i++].Value = DBNull.Value;
			}
            if (model.ComputerIP.ToString()!="")
			{
                parameters[i++].Value = model.ComputerIP;
			}
			else
			{
				parameters[i++].Value = DBNull.Value;
			}
            if (model.ModifyBy.ToString() != "")
			{
                parameters[i++].Value = model.ModifyBy;
			}
			else
			{
				parameters[i++].Value = DBNull.Value;
			}
            if (model.Remark.ToString() != "")
			{
                parameters[i++].Value = model.Remark;
			}
			else
			{
				parameters[i++].Value = DBNull.Value;
			}

            // Returns true when at least one row had this SysID. A SysID with no matching row
            // gives false, not an exception.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters)>0;
		}
		
		#endregion

		#region 删
		
		/// <summary>
		/// 删除一条逻辑数据
		/// </summary>
        public Boolean Delete(BSHandOverInfo model)
        {
            // Soft delete: the row stays in the table with the Delete status, and only ModifyBy
            // and the timestamps change, so the read paths stop returning it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update BS_HandOver Set ");
            strSql.Append(" RowStatus = " + ((int)HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = 
                { 
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
                };
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            // Returns false when no row carries model.SysID. An already deleted row still matches
            // and returns true.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条物理数据
        /// </summary>
        public Boolean Remove(Guid? sysID)
        {
            // Physical delete with no RowStatus filter, so it also removes rows that were
            // soft-deleted earlier.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete BS_HandOver  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = 
                { 
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

		#endregion

		#region 查
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BSHandOverInfo GetModel(Guid? sysID)
		{
            StringBuilder strWhere = new StringBuilder();
            // The fragment starts with "And" because GetWhereSQL already opens the Where clause
            // that it is appended to.
            strWhere.Append(" And BS_HandOver.SysID = @SysID ");

			SqlParameter[] parameters = 
			{ 
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
			parameters[0].Value = sysID;

            List<BSHandOverInfo> listReturn = GetModelList(strWhere.ToString(), "", parameters);
            // SysID is matched exactly, so at most the first row is used. Null is returned when
            // the record is missing, soft-deleted, or its Oprt has no Mng_Oprt row.
            if (listReturn.Count > 0)
			{
				return listReturn[0];
			}
			else
			{
				return null;
			}
		}


        /// <summary>
        /// 得到所有数据
        /// </summary>
        /// <returns></returns>
        public List<BSHandOverInfo> GetModelAll()
        {
            // Passing empty strings makes GetModelList use only the base Where and the default
            // StartTime-descending order.
            return GetModelList("", "", null);
        }

        /// <summary>
		/// 得到对象实体列表
		/// </summary>
        public List<BSHandOverInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
         {
             StringBuilder strWhere = new StringBuilder();
             StringBuilder strSort = new StringBuilder();
             List<SqlParameter> listParameter = new List<SqlParameter>();
             // Analyse fills strWhere, strSort and listParameter in place. The resulting clause is
             // appended after GetWhereSQL, so it has to be an " And ..." continuation.
             DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

             return GetModelList(strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
         }

         /// <summary>
         /// 得到数据数
         /// </summary>
         public int GetModelCount(List<HTQueryInfo> listQuery)
         {
             StringBuilder strWhere = new StringBuilder();
             List<SqlParameter> listParameter = new List<SqlParameter>();
             // Uses the Analyse overload without sorting, because a count needs no Order By.
             DALQuerySort.Analyse(listQuery, strWhere, listParameter);

             return GetModelCount(strWhere.ToString(), listParameter.ToArray());
         }

         /// <summary>
		/// 得到分页对象实体列表
		/// </summary>
         public List<BSHandOverInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
         {
             StringBuilder strWhere = new StringBuilder();
             StringBuilder strSort = new StringBuilder();
             List<SqlParameter> listParameter = new List<SqlParameter>();
             DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

             // nPageIndex is one-based. See the private paged overload for how the page window is
             // computed.
             return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
         }



        /// <summary>
		/// 得到对象实体列表
		/// </summary>
        private List<BSHandOverInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
		{
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // GetFromSQL lists two tables with a comma, so GetWhereSQL must always follow it to
            // supply the join condition, or the result becomes a cross product.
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
            // Only the first table of the returned DataSet is read. Each row must carry every
            // column GetSelectSQL lists, because TransData indexes them by name.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<BSHandOverInfo> listReturn = new List<BSHandOverInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
			{
				listReturn.Add(TransData(drRow));
			}
			return listReturn;
        }

		
		#endregion

        #region 得到数据数
        /// <summary>
        /// 得到数据数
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
            // The cast assumes the scalar is a boxed int, which Count(1) yields on SQL Server.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
		#endregion

		#region 得到分页数据

		/// <summary>
		/// 得到数据文档列表
		/// </summary>
        private List<BSHandOverInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
		{
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // An empty strSort falls back to GetOrderSQL inside Over(...), as in the unpaged
            // GetModelList.
            strSql.Append(" BS_HandOver.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The inner query repeats the same join and filters as the outer one, so the numbering
            // runs over exactly the rows a caller could see.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // This inner Order By is allowed in the derived table only because Top is present.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(GetWhereSQL());
            // The derived table TabA is joined back by SysID, which ties each full row to its
            // RowIndex.
            strSql.Append(" And BS_HandOver.SysID = TabA.SysID ");
            // Both page bounds are built from integers, so only the SQL parameters carry caller
            // values.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<BSHandOverInfo> listReturn = new List<BSHandOverInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
			{
				listReturn.Add(TransData(drRow));
			}
			return listReturn;
		}

        /// <summary>
		/// 把数据行转换成对象
		/// </summary>
        public BSHandOverInfo TransData(DataRow drRow)
		{
            BSHandOverInfo model = new BSHandOverInfo();
			// Each nullable column is parsed only when its text is not empty, so a DB NULL leaves
			// the model property at its default.
			if(drRow["SysID"].ToString()!="")
			{
				// Parsing goes through the text form of each value, so it depends on Guid.Parse,
				// int.Parse and DateTime.Parse accepting what ToString of the database value
				// produces under the current culture.
				model.SysID = Guid.Parse(drRow["SysID"].ToString());
			}
			if(drRow["RowStatus"].ToString()!="")
			{
				model.RowStatus=int.Parse(drRow["RowStatus"].ToString());
			}
			if(drRow["RowUDTime"].ToString()!="")
			{
				model.RowUDTime=DateTime.Parse(drRow["RowUDTime"].ToString());
			}
			// A NULL string column turns into "" here, not null, because DBNull.ToString returns
			// an empty string.
			model.RecordNo=drRow["RecordNo"].ToString();
			if(drRow["Oprt"].ToString()!="")
			{
				model.Oprt = Guid.Parse(drRow["Oprt"].ToString());
			}
			if(drRow["StartTime"].ToString()!="")
			{
				model.StartTime=DateTime.Parse(drRow["StartTime"].ToString());
			}
            if (drRow["EndTime"].ToString() != "")
			{
                model.EndTime = DateTime.Parse(drRow["EndTime"].ToString());
			}
            // Project is read from the row because GetSelectSQL selects it, even though Add and
            // Update do not write it.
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
			if(drRow["CreateDay"].ToString()!="")
			{
				model.CreateDay=DateTime.Parse(drRow["CreateDay"].ToString());
			}
            model.ModifyBy = drRow["ModifyBy"].ToString();
			if(drRow["ModifyDay"].ToString()!="")
			{
				model.ModifyDay=DateTime.Parse(drRow["ModifyDay"].ToString());
			}
            model.Remark = drRow["Remark"].ToString();

            // Fills the fields that come from the joined Mng_Oprt table, so TransData needs rows
            // that include OprtNo and OprtName.
            TransData(model, drRow);

            return model;
		}
		#endregion

        #endregion

        #region 其他方法

        /// <summary>
        /// 得到最近一次交班时间
        /// </summary>
        public DateTime GetLastHandOverTime(Guid? oprtSysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            // Max over no rows returns a single NULL, which is caught below.
            strSql.Append(" Max(EndTime) As MaxTime ");
            strSql.Append(" From BS_HandOver ");
            strSql.Append(" Where RowStatus = " + ((int)HTRowStatus.Enabled).ToString());
            // The filter is on Oprt, the operator column, not on CreateBy, and only enabled
            // handovers count.
            strSql.Append(" And Oprt = @Oprt ");
            SqlParameter[] parameters = 
			{ 
				new SqlParameter("@Oprt", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = oprtSysID;

            Object objValue = DBHelpSQL.GetObject(strSql.ToString(), parameters);
            if ((objValue == DBNull.Value) || (objValue == null))
            {
                // Returns a fixed DateTime when the operator has no handover yet, so callers
                // always get a usable start point instead of null.
                return new DateTime(2010, 1, 1, 0, 0, 0);
            }
            else
            {
                return Convert.ToDateTime(objValue);
            }
        }

        /// <summary>
        /// 交班处理
        /// </summary>
        public void SetHandOver(BSHandOverInfo model)
        {
            // Two UPDATE statements are sent as one batch with shared parameters. Both tables get
            // the same operator and time window.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update BS_BillDetail Set ");
            strSql.Append(" HandOver = @HandOver ");
            strSql.Append(" ,ModifyBy = @Oprt ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" Where RowStatus = " + ((int)HTRowStatus.Enabled).ToString());
            // CreateBy is matched against model.ModifyBy, which is passed as @Oprt. So only rows
            // created by that operator name are stamped, and the same value becomes their
            // ModifyBy.
            strSql.Append(" And CreateBy = @Oprt ");
            // Style 121 cut to varchar(19) gives yyyy-mm-dd hh:mi:ss text. Its string order
            // matches time order, so the text comparison works as a time range with both ends
            // included. Milliseconds are dropped, so a bill in the last second of EndTime still
            // matches.
            strSql.Append(" And Convert(varchar(19) ,BillTime ,121) >= @StartTime ");
            strSql.Append(" And Convert(varchar(19) ,BillTime ,121) <= @EndTime ");
            strSql.Append(" Update BS_BillPay Set ");
            strSql.Append(" HandOver = @HandOver ");
            strSql.Append(" ,ModifyBy = @Oprt ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" Where RowStatus = " + ((int)HTRowStatus.Enabled).ToString());
            strSql.Append(" And CreateBy = @Oprt ");
            strSql.Append(" And Convert(varchar(19) ,PayTime ,121) >= @StartTime ");
            strSql.Append(" And Convert(varchar(19) ,PayTime ,121) <= @EndTime ");
            SqlParameter[] parameters = 
			{ 
				new SqlParameter("@HandOver", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@Oprt", SqlDbType.NVarChar,50),
				new SqlParameter("@StartTime", SqlDbType.VarChar,50),
				new SqlParameter("@EndTime", SqlDbType.VarChar,50)
			};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            // StartTime and EndTime must both have values, because .Value throws
            // InvalidOperationException on an empty nullable. The format matches the 19-character
            // text the SQL compares against.
            parameters[2].Value = model.StartTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
            parameters[3].Value = model.EndTime.Value.ToString("yyyy-MM-dd HH:mm:ss");

            // Rows already tagged with an earlier handover are overwritten if they fall in the
            // window, because the Where clause does not check HandOver.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 撤销交班处理
        /// </summary>
        public void CounterData(BSHandOverInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update BS_BillDetail Set ");
            strSql.Append(" HandOver = NULL ");
            strSql.Append(" ,ModifyBy = @Oprt ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            // Matching is by handover SysID alone, with no RowStatus or operator filter, so every
            // row this handover tagged is released.
            strSql.Append(" Where HandOver = @HandOver ");
            strSql.Append(" Update BS_BillPay Set ");
            strSql.Append(" HandOver = NULL ");
            strSql.Append(" ,ModifyBy = @Oprt ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" Where HandOver = @HandOver ");
            SqlParameter[] parameters = 
			{ 
				new SqlParameter("@HandOver", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@Oprt", SqlDbType.NVarChar,50)
			};
            parameters[0].Value = model.SysID;
            // ModifyBy comes from the global HTGlobalInfo.gsOprtNoName, not from the model, so the
            // session's value is recorded on the cleared rows.
            parameters[1].Value = HTGlobalInfo.gsOprtNoName;

            // Only the bill rows are reset. The BS_HandOver row itself is left to Delete or
            // Remove.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        #endregion

        #region 本类方法

		/// <summary>
		/// 得到缓存策略
		/// </summary>
		private CacheItemPolicy GetBSHandOverInfoPolicy()
		{
			// The names listed are the two tables the select joins, handed to
			// DBHelpSQL.GetCacheItemPolicy.
			List<string> listFilePath = new List<string>();
			listFilePath.Add("Mng_Oprt");
			listFilePath.Add("BS_HandOver");
			return DBHelpSQL.GetCacheItemPolicy(listFilePath);
		}

        /// <summary>
        /// 把数据行转换成对象
        /// </summary>
        private void TransData(BSHandOverInfo model, DataRow drRow)
        {
            // These columns exist only in rows built by GetSelectSQL with the Mng_Oprt join. A
            // DataRow without them throws on lookup.
            model.OprtNo = drRow["OprtNo"].ToString();
            model.OprtName = drRow["OprtName"].ToString();
        }

        #endregion

        #region 查询分析器

        /// <summary>
        /// 得到查询模块列表
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            List<HTQueryField> listReturn = new List<HTQueryField>();
            // Each entry pairs a field key with a table-qualified column expression, a type, a
            // display label and, for the date, a display format. The BS_HandOver prefix keeps the
            // column bound to this table within the two-table From.
            listReturn.Add(new HTQueryField("EndTime", "BS_HandOver.EndTime", HTQueryFieldType.DateTime, "交班时间", "yyyy-MM-dd"));
            listReturn.Add(new HTQueryField("CreateBy", "BS_HandOver.CreateBy", HTQueryFieldType.String, "操作员"));
            listReturn.Add(new HTQueryField("Remark", "BS_HandOver.Remark", HTQueryFieldType.String, "备注"));
            return listReturn;
        }

        /// <summary>
		/// 得到模块排序列表
		/// </summary>
		public List<HTSortField> GetSortField()
        {
            List<HTSortField> listReturn = new List<HTSortField>();
            // EndTime is the only sortable field offered. Without a sort, the reads fall back to
            // StartTime descending from GetOrderSQL.
            listReturn.Add(new HTSortField("EndTime", "BS_HandOver.EndTime", "交班时间"));
            return listReturn;
        }

        #endregion

        #region 动态SQL语句

        /// <summary>
        /// 得到动态SQL的Select部分
        /// </summary>
        private string GetSelectSQL()
        {
            // The column list must stay in step with TransData and the paged query, which read
            // these names from each row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" BS_HandOver.SysID ");
            strSql.Append(" ,BS_HandOver.RowStatus ");
            strSql.Append(" ,BS_HandOver.RowUDTime ");
            strSql.Append(" ,BS_HandOver.RecordNo ");
            strSql.Append(" ,BS_HandOver.Oprt ");
            strSql.Append(" ,BS_HandOver.StartTime ");
            strSql.Append(" ,BS_HandOver.EndTime ");
            strSql.Append(" ,BS_HandOver.Project ");
            strSql.Append(" ,BS_HandOver.Part ");
            strSql.Append(" ,BS_HandOver.Shop ");
            strSql.Append(" ,BS_HandOver.Computer ");
            strSql.Append(" ,BS_HandOver.ComputerIP ");
            strSql.Append(" ,BS_HandOver.CreateBy ");
            strSql.Append(" ,BS_HandOver.CreateDay ");
            strSql.Append(" ,BS_HandOver.ModifyBy ");
            strSql.Append(" ,BS_HandOver.ModifyDay ");
            strSql.Append(" ,BS_HandOver.Remark ");
            strSql.Append(" ,Mng_Oprt.OprtNo ");
            strSql.Append(" ,Mng_Oprt.OprtName ");
            return strSql.ToString();
        }

        /// <summary>
        /// 得到动态SQL的From部分
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // A comma join of BS_HandOver and Mng_Oprt, which relies on GetWhereSQL for the
            // matching condition.
            strSql.Append(" From BS_HandOver ,Mng_Oprt ");
            return strSql.ToString();
        }

        /// <summary>
        /// 得到动态SQL的Where部分
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // This acts as an inner join, so a handover whose Oprt has no Mng_Oprt row never
            // appears in reads or counts.
            strSql.Append(" Where BS_HandOver.Oprt = Mng_Oprt.SysID ");
            // Only enabled rows pass, which hides soft-deleted handovers. Callers add further
            // conditions as " And ..." after this.
            strSql.Append(" And BS_HandOver.RowStatus = " + ((int)HTRowStatus.Enabled).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 得到动态SQL的Order部分
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Newest start time first. The fragment includes its own Order By, so it can be
            // appended directly and also placed inside Row_Number's Over clause.
            strSql.Append(" Order By BS_HandOver.StartTime desc ");
            return strSql.ToString();
        }

        #endregion

    }
}
