/*
 * Reads and writes rows of the Spt_VenueMainTain table through DBHelpSQL, building every SQL text
 * in a StringBuilder and passing values as SqlParameters. Add, Update, Delete and Remove touch
 * that table alone. Every read goes through a private GetModelList or GetModelCount, which joins
 * it with Spt_Venue and Spt_VenueType using GetSelectSQL, GetFromSQL and GetWhereSQL, then appends
 * a caller fragment that must begin with And. The public query overloads turn HTQueryInfo and
 * HTSortInfo lists into that fragment via DALQuerySort.Analyse, and TransData maps each result row
 * back onto a SptVenueMainTainInfo.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
namespace MIROVIA.DALSQL
{	
    /// <summary>
	/// 数据访问类:Spt_VenueMainTain
	/// </summary>
    [DBInfo("Spt_VenueMainTain")]
    public class DALSptVenueMainTain : IDALSptVenueMainTain
	{
		#region 构造
		public DALSptVenueMainTain()
		{}
		#endregion
		#region 通用

		/// <summary>
		/// 是否存在记录
		/// </summary>
		/// <param name="sysID">系统编号</param>
		/// <returns>是否存在</returns>
		public bool Exists(Guid? sysID)
		{
			// Counts only rows whose RowStatus is Normal, so a row soft-deleted by Delete reports
			// false here even though it stays in the table until Remove.
			StringBuilder sb = new StringBuilder();
			sb.Append(" Select Count(1) As RecordCount ");
			sb.Append(" From Spt_VenueMainTain");		    
		    // The status is embedded as an integer literal taken from the enum, not passed as a
		    // parameter; only SysID is parameterised.
		    sb.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
			sb.Append(" And SysID = @SysID ");
			
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
			parameters[0].Value = sysID;
            
			return DBHelpSQL.Exists(sb.ToString(), parameters);
		}

		/// <summary>
		/// 新增一条记录
		/// </summary>
		public void Add(SptVenueMainTainInfo model)
		{
			// RowStatus is written as the Normal literal and the three timestamps come from the
			// server's GetDate(), so any RowStatus, RowUDTime, CreateDay or ModifyDay values on
			// the model are not used by this insert.
			StringBuilder sb = new StringBuilder();
			sb.Append(" Insert Into Spt_VenueMainTain( ");
			sb.Append(" SysID ");
			sb.Append(" ,ShowTitle ");
			sb.Append(" ,Venue ");
			sb.Append(" ,StartTime ");
			sb.Append(" ,EndTime ");
			sb.Append(" ,Part ");
			sb.Append(" ,Shop ");
			sb.Append(" ,CreateBy ");
			sb.Append(" ,ModifyBy ");
			sb.Append(" ,Remark ");            
		    sb.Append(" ,RowStatus ");
            sb.Append(" ,RowUDTime ");
            sb.Append(" ,CreateDay ");
            sb.Append(" ,ModifyDay ");
            sb.Append(" ) Values ( ");
			sb.Append(" @SysID ");
			sb.Append(" ,@ShowTitle ");
			sb.Append(" ,@Venue ");
			sb.Append(" ,@StartTime ");
			sb.Append(" ,@EndTime ");
			sb.Append(" ,@Part ");
			sb.Append(" ,@Shop ");
			sb.Append(" ,@CreateBy ");
			sb.Append(" ,@ModifyBy ");
			sb.Append(" ,@Remark ");
            sb.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            sb.Append(" ,GetDate() ");
            sb.Append(" ,GetDate() ");
            sb.Append(" ,GetDate() ");
            sb.Append(" ) ");

			// The order of this array must match the order of the if-blocks below, because each
			// block fills parameters[n++] by position, not by name; a new column needs its
			// parameter and its block at the same index.
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@ShowTitle", SqlDbType.NVarChar,50)
					,new SqlParameter("@Venue", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@StartTime", SqlDbType.DateTime)
					,new SqlParameter("@EndTime", SqlDbType.DateTime)
					,new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@CreateBy", SqlDbType.NVarChar,50)
					,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
					,new SqlParameter("@Remark", SqlDbType.NVarChar,200)
					};
			
			// Advances once per block, from 0 up to 10, one slot for each of the ten parameters.
			int n = 0;
						
			// A Guid? with no value prints as an empty string, so a null key is sent as DBNull;
			// the same test on the string fields sends an empty string as NULL.
			if(model.SysID.ToString() != "")
			{
				parameters[n++].Value = model.SysID;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if(model.ShowTitle.ToString() != "")
			{
				parameters[n++].Value = model.ShowTitle;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if(model.Venue.ToString() != "")
			{
				parameters[n++].Value = model.Venue;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			// The nullable dates follow the same rule: a StartTime or EndTime with no value
			// becomes DBNull.
			if(model.StartTime.ToString() != "")
			{
				parameters[n++].Value = model.StartTime;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if(model.EndTime.ToString() != "")
			{
				parameters[n++].Value = model.EndTime;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if(model.Part.ToString() != "")
			{
				parameters[n++].Value = model.Part;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if(model.Shop.ToString() != "")
			{
				parameters[n++].Value = model.Shop;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if(model.CreateBy.ToString() != "")
			{
				parameters[n++].Value = model.CreateBy;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if(model.ModifyBy.ToString() != "")
			{
				parameters[n++].Value = model.ModifyBy;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if(model.Remark.ToString() != "")
			{
				parameters[n++].Value = model.Remark;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}            
			        
			// The result of ExecSQL is not checked here, unlike in Update, Delete and Remove.
			DBHelpSQL.ExecSQL(sb.ToString(), parameters);
		}

		/// <summary>
		/// 更新一条记录
		/// </summary>
		public bool Update(SptVenueMainTainInfo model)
		{
			// Matches on SysID alone, whatever the RowStatus, and sets only the listed columns, so
			// Part, Project, CreateBy, CreateDay and RowStatus keep their stored values.
			StringBuilder sb = new StringBuilder();
			sb.Append(" Update Spt_VenueMainTain Set ");
			sb.Append(" ShowTitle = @ShowTitle ");
			sb.Append(" ,Venue = @Venue ");
			sb.Append(" ,StartTime = @StartTime ");
			sb.Append(" ,EndTime = @EndTime ");
			sb.Append(" ,Shop = @Shop ");
			sb.Append(" ,ModifyBy = @ModifyBy ");
			sb.Append(" ,Remark = @Remark ");
            sb.Append(" ,RowUDTime = GetDate() ");
            sb.Append(" ,ModifyDay = GetDate() ");
			sb.Append(" Where SysID = @SysID");

			// SysID comes first in the array though it appears last in the SQL; placement in the
			// text does not matter, but the positional fill below must follow this array order.
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@ShowTitle", SqlDbType.NVarChar,50)
					,new SqlParameter("@Venue", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@StartTime", SqlDbType.DateTime)
					,new SqlParameter("@EndTime", SqlDbType.DateTime)
					,new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
					,new SqlParameter("@Remark", SqlDbType.NVarChar,200)
					};
			
			// Runs from 0 to 8, filling the eight parameters in array order.
			int n = 0;
						
			if(model.SysID.ToString() != "")
			{
				parameters[n++].Value = model.SysID;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if(model.ShowTitle.ToString() != "")
			{
				parameters[n++].Value = model.ShowTitle;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if(model.Venue.ToString() != "")
			{
				parameters[n++].Value = model.Venue;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if(model.StartTime.ToString() != "")
			{
				parameters[n++].Value = model.StartTime;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if(model.EndTime.ToString() != "")
			{
				parameters[n++].Value = model.EndTime;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if(model.Shop.ToString() != "")
			{
				parameters[n++].Value = model.Shop;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if(model.ModifyBy.ToString() != "")
			{
				parameters[n++].Value = model.ModifyBy;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}
			if(model.Remark.ToString() != "")
			{
				parameters[n++].Value = model.Remark;
			}
			else
			{
				parameters[n++].Value = DBNull.Value;
			}           
            
			// Reports success only when ExecSQL returns a count above zero, so an unknown SysID
			// yields false rather than an exception.
			return (DBHelpSQL.ExecSQL(sb.ToString(),parameters) > 0);
		}

		/// <summary>
		/// 删除一条记录(更改状态)
		/// </summary>
		public bool Delete(SptVenueMainTainInfo model)
		{
			// Soft delete: sets RowStatus to Delete and stamps ModifyBy and both times. The row
			// stays in the table but drops out of Exists and of every read, since both filter on
			// Normal status.
			StringBuilder sb = new StringBuilder();
			sb.Append(" Update Spt_VenueMainTain Set ");
			sb.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
			sb.Append(" ,RowUDTime = GetDate() ");
			sb.Append(" ,ModifyBy = @ModifyBy ");
			sb.Append(" ,ModifyDay = GetDate() ");
			sb.Append(" Where SysID = @SysID");

			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
					};
			
			// Only SysID and ModifyBy are taken from the model, and they are assigned directly,
			// without the empty-to-DBNull test used in Add and Update.
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;
			        
			return (DBHelpSQL.ExecSQL(sb.ToString(),parameters) > 0);
		}

        /// <summary>
        /// 彻底删除一条记录
        /// </summary>
        /// <param name="sysID">系统编号</param>
        /// <returns>是否删除成功</returns>
        public bool Remove(Guid? sysID)
        {
            // Physically deletes the row whatever its RowStatus, so it also removes rows already
            // soft-deleted by Delete.
            StringBuilder sb = new StringBuilder();
            sb.Append(" Delete Spt_VenueMainTain  ");
            sb.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
					};

            parameters[0].Value = sysID;

            return (DBHelpSQL.ExecSQL(sb.ToString(), parameters) > 0);
        }

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		/// <param name="sysID">系统编号</param>
		/// <returns>返回当前记录的实体类</returns>
        public SptVenueMainTainInfo GetModel(Guid? sysID)
		{
			StringBuilder sb = new StringBuilder();
		    // The fragment starts with And because GetModelList appends it after the Where clause
		    // from GetWhereSQL. A soft-deleted SysID, or one whose venue or venue type no longer
		    // joins, therefore yields null here.
		    sb.Append(" And Spt_VenueMainTain.SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
            List<SptVenueMainTainInfo> lstModel = GetModelList(sb.ToString(), "", parameters);
            // SysID is matched exactly, so at most the first row is used; an empty list means no
            // visible row.
            if (lstModel.Count > 0)
		    {
		        return lstModel[0];
		    }

            return null;
		}

        /// <summary>
        /// 得到所有的记录
        /// </summary>
        /// <returns>返回实体集</returns>
        public List<SptVenueMainTainInfo> GetModelAll()
        {
            // Empty fragment and sort give every Normal row whose venue and venue type join,
            // ordered by StartTime descending through GetOrderSQL.
            return GetModelList("", "", null);
        }

        /// <summary>
        /// 服务器端分页取数据
        /// </summary>
        /// <param name="listQuery">查询条件列表</param>
        /// <param name="listSort">排序列表</param>
        /// <returns>分页后实体集合</returns>
        public List<SptVenueMainTainInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills the two builders and the parameter list in place. They
            // are then passed on as a where fragment, a sort text and a parameter array, with no
            // paging.
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, listPara);

            return GetModelList(sbWhere.ToString(), sbSort.ToString(), listPara.ToArray());
        }

        /// <summary>
        /// 获得总数
        /// </summary>
        /// <param name="listQuery">查询条件列表</param>
        /// <returns>数量</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort =  new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            // Uses the Analyse overload without sort lists, since a count does not need ordering.
            DALQuerySort.Analyse(listQuery, sbWhere, listPara);

            // Applies the same filter as the list overloads, so callers can pair this count with a
            // paged GetModelList to work out the number of pages.
            return GetModelCount(sbWhere.ToString(), listPara.ToArray()); ;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="nPageIndex">当前页码(从第1页开始)</param>
        /// <param name="nPageSize">每页显示多少行</param>
        /// <param name="listQuery">查询条件列表</param>
        /// <param name="listSort">排序列表</param>
        /// <returns>分页后实体集合</returns>
        public List<SptVenueMainTainInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            // Same translation as the unpaged overload; the page arithmetic happens in the private
            // overload.
            DALQuerySort.Analyse(listQuery, listSort, sbWhere, sbSort, listPara);

            return GetModelList(nPageIndex, nPageSize, sbWhere.ToString(), sbSort.ToString(), listPara.ToArray());
        }

        /// <summary>
        /// 得到一个实体集
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <param name="strSort">排序式</param>
        /// <param name="sqlParameters">参数</param>
        /// <returns>返回实体集</returns>
        private List<SptVenueMainTainInfo> GetModelList(string strWhere="", string strSort="", SqlParameter[] sqlParameters = null)
        {
            // The default arguments let callers pass only a fragment. A blank strSort falls back
            // to GetOrderSQL, which brings its own Order By; a non-blank one gets Order By
            // prefixed here, so it must be a bare column list.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // Trim makes a whitespace-only fragment count as absent.
            if(strWhere.Trim()!="")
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
			
			// Only the first table of the returned DataSet is read.
			DataSet dsResult = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<SptVenueMainTainInfo> lstModel = new List<SptVenueMainTainInfo>();
            // Each row goes through TransData, which expects every column named in GetSelectSQL,
            // the joined ones included.
            foreach (DataRow drRow in dsResult.Tables[0].Rows)
            {
                lstModel.Add(TransData(drRow));
            }

            return lstModel;
        }

        /// <summary>
        /// 得到总数量
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <param name="sqlParameters">参数</param>
        /// <returns>数量</returns>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where as GetModelList, so the count agrees with the rows a
            // list call with the same fragment returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            
            // The cast expects GetObject to hand back the boxed int from Count(1).
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 得到一个实体集
        /// </summary>
        /// <param name="nPageIndex">当前页码(从第1页开始)</param>
        /// <param name="nPageSize">每页显示多少行</param>
		/// <param name="strWhere">查询条件</param>
		/// <param name="strSort">排序</param>
		/// <returns>返回实体集</returns>
        private List<SptVenueMainTainInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
		{
			// Builds a two-level query. The inner TabA numbers the matching SysIDs with Row_Number
			// in the requested order, and the outer query joins the full select back to TabA by
			// SysID to keep one page.
			StringBuilder strSql=new StringBuilder();
		    strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
		    // Keeps the first nPageIndex * nPageSize rows in sort order, numbered by Row_Number;
		    // for page 3 of 20 that is the top 60 rows. An empty strSort falls back to GetOrderSQL.
		    strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
		    // Row_Number Over requires an Order By. Both branches supply one, because GetOrderSQL
		    // already starts with Order By.
		    strSql.Append(" Spt_VenueMainTain.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
		    // Ordering by RowIndex makes Top keep the lowest numbers rather than an arbitrary
		    // subset.
		    strSql.Append(" Order By RowIndex ");
		    strSql.Append(" ) TabA ");
		    // TabA is one more comma-joined source, so the outer query repeats the join and status
		    // conditions for its own copies of the three tables.
		    strSql.Append(GetWhereSQL());
		    // Ties each outer row to its numbered entry; the caller fragment is applied only
		    // inside TabA, and this link carries its filter outward.
		    strSql.Append(" And Spt_VenueMainTain.SysID = TabA.SysID ");
            // For page 3 of 20 this keeps RowIndex above 40, so with the inner Top 60 the page
            // holds rows 41 to 60. Page 1 keeps RowIndex above 0, and a page index of 0 gives Top
            // 0 and an empty list.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // The final order follows the numbering inside TabA, so rows keep the requested sort
            // within the page.
            strSql.Append(" Order By TabA.RowIndex ");
            
            DataSet dsResult = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<SptVenueMainTainInfo> lstModel = new List<SptVenueMainTainInfo>();
            
            foreach (DataRow drRow in dsResult.Tables[0].Rows)
            {
                lstModel.Add(TransData(drRow));
            }

            return lstModel;
		}

        /// <summary>
        /// 将DataRow中的数据传到Model中
        /// </summary>
        /// <param name="drRow">数据集</param>
        /// <returns>Model</returns>
        public SptVenueMainTainInfo TransData(DataRow drRow)
        {
            // Reads columns by name, so each one here must appear in GetSelectSQL. A DBNull prints
            // as an empty string, which leaves the nullable property unset instead of reaching
            // Guid.Parse or DateTime.Parse.
            SptVenueMainTainInfo model = new SptVenueMainTainInfo();
            
                        
            if (drRow["SysID"].ToString() != "")
            {
                model.SysID = new Guid?(Guid.Parse(drRow["SysID"].ToString()));
            }

            
            if (drRow["RowStatus"].ToString() != "")
            {
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }

            
            if (drRow["RowUDTime"].ToString() != "")
            {
                model.RowUDTime = new DateTime?(DateTime.Parse(drRow["RowUDTime"].ToString()));
            }

            
            // String columns are copied as printed, so a NULL ShowTitle becomes an empty string
            // rather than null.
            model.ShowTitle = drRow["ShowTitle"].ToString();
            if (drRow["Venue"].ToString() != "")
            {
                model.Venue = new Guid?(Guid.Parse(drRow["Venue"].ToString()));
            }

            
            if (drRow["StartTime"].ToString() != "")
            {
                model.StartTime = new DateTime?(DateTime.Parse(drRow["StartTime"].ToString()));
            }

            
            if (drRow["EndTime"].ToString() != "")
            {
                model.EndTime = new DateTime?(DateTime.Parse(drRow["EndTime"].ToString()));
            }

            
            if (drRow["Project"].ToString() != "")
            {
                model.Project = new Guid?(Guid.Parse(drRow["Project"].ToString()));
            }

            
            if (drRow["Part"].ToString() != "")
            {
                model.Part = new Guid?(Guid.Parse(drRow["Part"].ToString()));
            }

            
            if (drRow["Shop"].ToString() != "")
            {
                model.Shop = new Guid?(Guid.Parse(drRow["Shop"].ToString()));
            }

            
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                model.CreateDay = new DateTime?(DateTime.Parse(drRow["CreateDay"].ToString()));
            }

            
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                model.ModifyDay = new DateTime?(DateTime.Parse(drRow["ModifyDay"].ToString()));
            }

            
            model.Remark = drRow["Remark"].ToString();
            // The columns from the joined Spt_Venue and Spt_VenueType tables are filled by the
            // private overload.
            TransData(model, drRow);

            return model;
        }

        /// <summary>
        /// 根据日期范围查询SptVenueMainTainInfo(开始日期及结束日期至少有一个符合条件)
        /// </summary>
        /// <param name="dtStartTime">开始日期</param>
        /// <param name="dtEndTime">结束日期</param>
        /// <returns>符合条件的SptVenueMainTainInfo</returns>
        public List<SptVenueMainTainInfo> GetModelList(DateTime dtStartTime, DateTime dtEndTime)
        {
            // Both conditions must hold: the entry starts on or after the day of dtStartTime and
            // ends on or before the day of dtEndTime, so only entries lying wholly inside the
            // range are returned.
            StringBuilder strSql = new StringBuilder();
            // Style 121 renders yyyy-mm-dd followed by the time, and varchar(10) keeps just the
            // date. Compared as text against a yyyy-MM-dd parameter, the fixed-width digits sort
            // like dates and the time of day is ignored.
            strSql.Append(" And Convert(varchar(10) ,Spt_VenueMainTain.StartTime ,121) >= @StartTime ");
            strSql.Append(" And Convert(varchar(10) ,Spt_VenueMainTain.EndTime ,121) <= @EndTime ");
            SqlParameter[] sqlParameters =
                               {
                                   new SqlParameter("@StartTime", SqlDbType.VarChar, 50),
                                   new SqlParameter("@EndTime", SqlDbType.VarChar, 50)
                               };
            // The format must stay yyyy-MM-dd so the text comparison lines up with the style-121
            // conversion on the server side.
            sqlParameters[0].Value = dtStartTime.ToString("yyyy-MM-dd");
            sqlParameters[1].Value = dtEndTime.ToString("yyyy-MM-dd");

            return GetModelList(strSql.ToString(), "", sqlParameters);
        }

        /// <summary>
        /// 根据日期查询SptVenueMainTainInfo(开始日期及结束日期包含查询日期)
        /// </summary>
        /// <param name="dtBillDay">查询日期</param>
        /// <returns>符合条件的SptVenueMainTainInfo</returns>
        public List<SptVenueMainTainInfo> GetModelList(DateTime dtBillDay)
        {
            // Returns entries whose day span covers dtBillDay, with both the start and the end day
            // counted as inclusive.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Convert(varchar(10) ,Spt_VenueMainTain.StartTime ,121) <= @BillDay ");
            strSql.Append(" And Convert(varchar(10) ,Spt_VenueMainTain.EndTime ,121) >= @BillDay ");
            SqlParameter[] sqlParameters =
                               {
                                   new SqlParameter("@BillDay", SqlDbType.VarChar, 50)
                               };
            sqlParameters[0].Value = dtBillDay.ToString("yyyy-MM-dd");

            return GetModelList(strSql.ToString(), "", sqlParameters);
        }

        /// <summary>
        /// 得到数据集缓存策略
        /// </summary>
        /// <returns>缓存策略</returns>
        private System.Runtime.Caching.CacheItemPolicy GetSptVenueMainTainInfoPolicy()
        {
            // Hands the three table names that the joined query reads to
            // DBHelpSQL.GetCacheItemPolicy, which builds the policy.
            List<string> lstFilePath = new List<string>();
            lstFilePath.Add("Spt_VenueType");
            lstFilePath.Add("Spt_Venue");
            lstFilePath.Add("Spt_VenueMainTain");
            return DBHelpSQL.GetCacheItemPolicy(lstFilePath);
        }

        /// <summary>
        /// 将DataRow中的数据传到Model中
        /// </summary>
        /// <param name="model">Model</param>
        /// <param name="drRow">数据集</param>        
        private void TransData(SptVenueMainTainInfo model, DataRow drRow)
        {
            // Fills the values that come from Spt_Venue and Spt_VenueType. A NULL VenueType leaves
            // the property unset, while the two names become empty strings.
            if (drRow["VenueType"].ToString() != "")
            {
                model.VenueType = new Guid?(Guid.Parse(drRow["VenueType"].ToString()));
            }
            model.VenueTypeName = drRow["VenueTypeName"].ToString();
            model.VenueName = drRow["VenueName"].ToString();
        }

        #endregion 通用

        #region 查询字段及排序字段
        /// <summary>
        /// 得到允许查询字段列表
        /// </summary>
        /// <returns>查询字段列表</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry gives a field name, a qualified column, a field type and a label;
            // StartTime also carries a date format. VenueName points into Spt_Venue, which can be
            // filtered only because every read includes that join.
            List<HTQueryField> lstQueryField = new List<HTQueryField>{
																		new HTQueryField("StartTime", "Spt_VenueMaintain.StartTime", HTQueryFieldType.DateTime, "开始时间", "yyyy-MM-dd")
																		, new HTQueryField("VenueName", "Spt_Venue.VenueName", HTQueryFieldType.String, "场馆名称")
                                                                        , new HTQueryField("CreateBy", "Spt_VenueMaintain.CreateBy", HTQueryFieldType.String, "操作员")
                                                                        , new HTQueryField("ModifyBy", "Spt_VenueMaintain.ModifyBy", HTQueryFieldType.String, "操作员")
                                                                        , new HTQueryField("Remark", "Spt_VenueMaintain.Remark", HTQueryFieldType.String, "备注")
																		};
            return lstQueryField;
        }

        /// <summary>
        /// 得到允许排序字段列表
        /// </summary>
        /// <returns>排序字段列表</returns>
        public List<HTSortField> GetSortField()
        {
            // StartTime is the only column callers may sort by.
            List<HTSortField> lstSortField = new List<HTSortField>{
																		new HTSortField("StartTime", "Spt_VenueMaintain.StartTime", "开始时间")
																		};

            return lstSortField;
        }
        #endregion

        #region SELECT SQL
        /// <summary>
        /// 得到查询SQL语句中Select的部分
        /// </summary>
        /// <returns>Select字符串</returns>
        private string GetSelectSQL()
        {
        	// This column list is shared by the paged and unpaged queries. TransData reads each
        	// column by name, so renaming or dropping one here breaks the mapping; the last three
        	// come from the joined tables.
        	StringBuilder sb = new StringBuilder();
    		sb.Append(" Select ");			
			sb.Append(" Spt_VenueMainTain.SysID ");
			sb.Append(" ,Spt_VenueMainTain.RowStatus ");
			sb.Append(" ,Spt_VenueMainTain.RowUDTime ");
			sb.Append(" ,Spt_VenueMainTain.ShowTitle ");
			sb.Append(" ,Spt_VenueMainTain.Venue ");
			sb.Append(" ,Spt_VenueMainTain.StartTime ");
			sb.Append(" ,Spt_VenueMainTain.EndTime ");
			sb.Append(" ,Spt_VenueMainTain.Project ");
			sb.Append(" ,Spt_VenueMainTain.Part ");
			sb.Append(" ,Spt_VenueMainTain.Shop ");
			sb.Append(" ,Spt_VenueMainTain.CreateBy ");
			sb.Append(" ,Spt_VenueMainTain.CreateDay ");
			sb.Append(" ,Spt_VenueMainTain.ModifyBy ");
			sb.Append(" ,Spt_VenueMainTain.ModifyDay ");
			sb.Append(" ,Spt_VenueMainTain.Remark ");
            sb.Append(" ,Spt_Venue.VenueType ");
			sb.Append(" ,Spt_VenueType.VenueTypeName ");
			sb.Append(" ,Spt_Venue.VenueName ");
			
            return sb.ToString();
        }

        /// <summary>
        /// 得到查询SQL语句中From的部分
        /// </summary>
        /// <returns>From字符串</returns>
        private string GetFromSQL()
        {
            StringBuilder sb = new StringBuilder();
            // A comma join with no conditions; the join predicates live in GetWhereSQL, so this
            // must always be followed by it, or the query becomes a cross product of the three
            // tables.
            sb.Append(" From Spt_VenueMainTain ,Spt_Venue ,Spt_VenueType ");
            return sb.ToString();
        }

        #endregion SELECT SQL

        #region WHERE SQL
        /// <summary>
        /// 得到查询SQL语句中Where的部分
        /// </summary>
        /// <returns>Where字符串</returns>
        private string GetWhereSQL()
        {
            StringBuilder sb = new StringBuilder();
			// Begins with Where, which is why every appended fragment starts with And. These
			// inner-join conditions drop maintenance rows whose venue or venue type has no
			// matching row.
			sb.Append(" Where Spt_VenueMainTain.Venue = Spt_Venue.SysID ");
			sb.Append(" And Spt_Venue.VenueType = Spt_VenueType.SysID ");
			// Hides soft-deleted maintenance rows from every list, count and GetModel call. The
			// status of the joined venue rows is not tested.
			sb.Append(" And Spt_VenueMainTain.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
			return sb.ToString();            
        }
        #endregion WHERE SQL

        #region ORDER SQL
        /// <summary>
        /// 得到查询SQL语句中从排序的部分
        /// </summary>
        /// <returns>Order By字符串</returns>
        private string GetOrderSQL()
        {
            StringBuilder sb = new StringBuilder();
        	// Newest StartTime first by default. The text includes the Order By keyword because it
        	// is used both at the end of a query and inside Row_Number Over.
        	sb.Append(" Order By Spt_VenueMainTain.StartTime Desc ");
            return sb.ToString();
        }

        #endregion ORDER SQL
    }
}
