/*
 * Reads and writes rows of the Mng_Log table through DBHelpSQL, using parameterised SQL built in
 * StringBuilders. Writes go straight to the table. Model and list reads are assembled from
 * GetSelectSQL, GetFromSQL and GetWhereSQL, and counts use only the last two. Those pieces join
 * each log to its operator in Mng_Oprt and keep a row only when both the log and the operator have
 * RowStatus Normal. The public list and count methods turn HTQueryInfo and HTSortInfo lists into a
 * where fragment, a sort fragment and parameters through DALQuerySort.Analyse. They then pass
 * these to private overloads that run the query and map each DataRow through TransData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Runtime.Caching;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:日志表
    /// </summary>
    [DBInfoAttribute("Mng_Log")]
    public class DALMngLog : IDALMngLog
    {
		#region BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid sysID)
        {
            // Counts only rows whose RowStatus is Normal. A record soft-deleted by Delete
            // therefore reads as absent here, even though it stays in the table until Remove.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(1) As RecordCount ");
			strSql.Append(" From Mng_Log");
            strSql.Append(" Where RowStatus = " + ((int)HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID " );
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(),parameters);
        }
        public bool ExistsType(Guid sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Count(1) As RecordCount ");
			strSql.Append(" From Mng_Log");
            strSql.Append(" Where RowStatus = " + ((int)HTRowStatus.Normal).ToString());
			strSql.Append(" And Type = @SysID " );
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;
			return DBHelpSQL.Exists(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MngLogInfo model)
        {
            // Inserts one log row with RowStatus written as Normal. RowUDTime, CreateDay and
            // ModifyDay all take the server's GetDate(), so LogTime is the only timestamp that
            // comes from the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Insert Into Mng_Log(");
			strSql.Append("SysID");
			strSql.Append(",Oprt");
			strSql.Append(",LogTime");
			strSql.Append(",LogType");
			strSql.Append(",LogText");
			strSql.Append(",Computer");
			strSql.Append(",ComputerIP");
			strSql.Append(",Part");
			strSql.Append(",CreateBy");
			strSql.Append(",ModifyBy");
			strSql.Append(",Remark");
            strSql.Append(",RowStatus,RowUDTime,CreateDay,ModifyDay) Values (");
            strSql.Append("@SysID");
			strSql.Append(",@Oprt");
			strSql.Append(",@LogTime");
			strSql.Append(",@LogType");
			strSql.Append(",@LogText");
			strSql.Append(",@Computer");
			strSql.Append(",@ComputerIP");
			strSql.Append(",@Part");
			strSql.Append(",@CreateBy");
			strSql.Append(",@ModifyBy");
			strSql.Append(",@Remark");
            strSql.Append("," + ((int)HTRowStatus.Normal).ToString());
            strSql.Append(",GetDate(),GetDate(),GetDate()");
            strSql.Append(") ");
            // The order here must match the index assignments below, from index 0 for @SysID to
            // index 10 for @Remark. The sizes cap LogText and Remark at 200 characters and
            // Computer and ComputerIP at 30.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Oprt", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@LogTime", SqlDbType.DateTime),
					new SqlParameter("@LogType", SqlDbType.Int,4),
					new SqlParameter("@LogText", SqlDbType.NVarChar,200),
					new SqlParameter("@Computer", SqlDbType.VarChar,30),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,30),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Each parameter takes its model value, or DBNull when that value's text form is
            // empty.
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.Oprt.ToString() != "")
            {
                parameters[1].Value = model.Oprt;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.LogTime.ToString() != "")
            {
                parameters[2].Value = model.LogTime;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.LogType.ToString() != "")
            {
                parameters[3].Value = model.LogType;
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.LogText.ToString() != "")
            {
                parameters[4].Value = model.LogText;
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[5].Value = model.Computer;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[6].Value = model.ComputerIP;
            }
            else
            {
                parameters[6].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[7].Value = model.Part;
            }
            else
            {
                parameters[7].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[8].Value = model.CreateBy;
            }
            else
            {
                parameters[8].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[9].Value = model.ModifyBy;
            }
            else
            {
                parameters[9].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[10].Value = model.Remark;
            }
            else
            {
                parameters[10].Value = DBNull.Value;
            }
            // The affected row count is not returned, so callers get no result from Add.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MngLogInfo model)
        {
            // Rewrites the editable columns of the row matched by SysID alone, so a soft-deleted
            // row is updated too and keeps its RowStatus. Part and CreateBy are left as inserted,
            // and RowUDTime and ModifyDay are refreshed with GetDate().
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update Mng_Log Set ");
			strSql.Append(" Oprt = @Oprt");
			strSql.Append(" ,LogTime = @LogTime");
			strSql.Append(" ,LogType = @LogType");
			strSql.Append(" ,LogText = @LogText");
			strSql.Append(" ,Computer = @Computer");
			strSql.Append(" ,ComputerIP = @ComputerIP");
			strSql.Append(" ,ModifyBy = @ModifyBy");
			strSql.Append(" ,Remark = @Remark");
			strSql.Append(" ,RowUDTime = GetDate()");
			strSql.Append(" ,ModifyDay = GetDate()");
            strSql.Append(" Where SysID = @SysID");
            // Part and CreateBy are absent here, so @ModifyBy sits at index 7 and @Remark at index
            // 8, unlike their positions in Add.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Oprt", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@LogTime", SqlDbType.DateTime),
					new SqlParameter("@LogType", SqlDbType.Int,4),
					new SqlParameter("@LogText", SqlDbType.NVarChar,200),
					new SqlParameter("@Computer", SqlDbType.VarChar,30),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,30),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.Oprt.ToString() != "")
            {
                parameters[1].Value = model.Oprt;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.LogTime.ToString() != "")
            {
                parameters[2].Value = model.LogTime;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.LogType.ToString() != "")
            {
                parameters[3].Value = model.LogType;
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.LogText.ToString() != "")
            {
                parameters[4].Value = model.LogText;
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[5].Value = model.Computer;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[6].Value = model.ComputerIP;
            }
            else
            {
                parameters[6].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[7].Value = model.ModifyBy;
            }
            else
            {
                parameters[7].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[8].Value = model.Remark;
            }
            else
            {
                parameters[8].Value = DBNull.Value;
            }
            // True when at least one row had this SysID; false for an unknown SysID.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        public bool Sort(MngLogInfo model)
        {
            // Always reports false without touching the database.
            return false;
        }
        public bool Delete(MngLogInfo model)
        {
            // Soft delete: sets RowStatus to Delete and stamps ModifyBy and both update times,
            // leaving the row in place. Exists and every list or count read then skip the row,
            // because they filter on Normal.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Update Mng_Log Set ");
            strSql.Append(" RowStatus = " + ((int)HTRowStatus.Delete).ToString());
			strSql.Append(" ,RowUDTime = GetDate()");
            strSql.Append(" ,ModifyBy = @ModifyBy");
			strSql.Append(" ,ModifyDay = GetDate()");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
            };
			parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid sysID)
        {
            // Hard delete: removes the row by SysID whatever its RowStatus, and returns false when
            // no row had that SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete Mng_Log ");
			strSql.Append(" Where SysID = @SysID" );
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			
            };
			parameters[0].Value = sysID;
			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// Builds a cache item policy tied to the Mng_Log table name through
        /// DBHelpSQL.GetCacheItemPolicy.
        /// </summary>
        private CacheItemPolicy GetMngLogInfoPolicy()
        {
            return DBHelpSQL.GetCacheItemPolicy(new List<string> { "Mng_Log" });
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public MngLogInfo GetModel(Guid sysID)
		{
			// The fragment has no leading And, because the private GetModelList adds one when it
			// appends the fragment after GetWhereSQL.
			StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" Mng_Log.SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;
            // Goes through the joined list query, so a log whose operator row is missing or not
            // Normal gives null here even when the log itself exists. Otherwise the first listed
            // row is returned.
            List<MngLogInfo> listModel = GetModelList(strWhere.ToString(), "", parameters);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            return null;
		}

        /// <summary>
        /// Lists the logs whose Type column equals the given Guid, sorted by ShowIndex.
        /// </summary>
        public List<MngLogInfo> GetModelByType(Guid sysID)
        {
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" Mng_Log.Type = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            StringBuilder strSort = new StringBuilder();
            strSort.Append("Mng_Log.ShowIndex ");
            return GetModelList(strWhere.ToString(), strSort.ToString(), parameters);
        }

        public List<MngLogInfo> GetModelAll()
        {
            // With no filter and no sort, the private overload orders by ShowIndex and returns
            // every Normal log that has a Normal operator.
            return GetModelList("", "");
        }

        public List<MngLogInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // 声明查询语句以及排序语句
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strSqlSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            // 调用系统的将查询条件和排序条件转换为SQL语句的方法
            DALQuerySort.Analyse(listQuery, listSort, strSqlWhere, strSqlSort, listParameter);

            // DALQuerySort.Analyse fills the where builder, the sort builder and the parameter
            // list in place. Their contents are then passed on as strings and an array.
            return GetModelList(strSqlWhere.ToString(), strSqlSort.ToString(), listParameter.ToArray());
        }

        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // 声明查询语句
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strSqlSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            // 调用系统的将查询条件转换为SQL语句的方法
            DALQuerySort.Analyse(listQuery, strSqlWhere, listParameter);

            // Uses the same joins and status filters as the list reads, so for the same query list
            // the count equals the length of the unpaged list.
            return GetModelCount(strSqlWhere.ToString(), listParameter.ToArray());
        }

        public List<MngLogInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // 声明查询语句以及排序语句
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strSqlSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            // 调用系统的将查询条件和排序条件转换为SQL语句的方法
            DALQuerySort.Analyse(listQuery, listSort, strSqlWhere, strSqlSort, listParameter);

            // With no sort given, the paged query orders by ShowIndex.
            return GetModelList(nPageIndex, nPageSize, strSqlWhere.ToString(), strSqlSort.ToString(), listParameter.ToArray());
        }

        /// <summary>
		/// 获得数据列表
		/// </summary>
        private List<MngLogInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
		{
			// The statement is built as the select list, the join, the fixed Where, and then the
			// caller's fragment after And. strWhere must therefore be a bare condition with no
			// leading Where or And.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
			if(strWhere.Trim()!="")
			{
                strSql.Append(" And " + strWhere);
			}
			// A blank strSort, such as whitespace only, also falls back to ordering by
			// Mng_Log.ShowIndex.
			if ( strSort.Trim() != "" )
			{
				strSql.Append(" Order By " + strSort);
			}
			else
			{
                strSql.Append(" Order By Mng_Log.ShowIndex ");
			}
            // Only the first table of the result set is read, and each row becomes one model
            // through TransData. An empty result gives an empty list rather than null.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MngLogInfo> listModel = new List<MngLogInfo>();
            foreach ( DataRow dr in ds.Tables[0].Rows )
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where as the list query, with Count(1) in place of the column
            // list. The scalar result is cast directly to int.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" And " + strWhere);
            }
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// Pages are zero-based. The inner query numbers the filtered rows with Row_Number over the
        /// sort and keeps the first (nPageIndex + 1) * nPageSize of them. The outer query joins
        /// those rows back to Mng_Log by SysID and keeps RowIndex above nPageIndex * nPageSize. For
        /// nPageIndex 2 and nPageSize 10 that gives Top 30 and RowIndex &gt; 20, which is rows 21
        /// to 30, or fewer on the last page.
        /// </summary>
        private List<MngLogInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // 声明数据集
            DataSet dsReturn;

            // 声明查询语句
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // TabA is appended as a third source after the comma join from GetFromSQL, so the
            // outer query joins Mng_Log, Mng_Oprt and TabA.
            strSql.Append(" ,( Select Top " + ((nPageIndex + 1) * nPageSize).ToString());
            // Row_Number needs an Order By, so an empty strSort falls back to ShowIndex, as the
            // unpaged list does.
            strSql.Append(" Mng_Log.SysID ,Row_Number() Over ( " +
                " Order By " + (strSort.Trim() != "" ? strSort : "Mng_Log.ShowIndex") + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" And " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer Where repeats the join and Normal filters, while the caller's fragment
            // appears only inside TabA. Its parameters are therefore referenced in one place.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Mng_Log.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            dsReturn = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            // 数据集转换为泛型对象后返回
            List<MngLogInfo> listModel = new List<MngLogInfo>();
            // 将查询数据转换为泛型列表后返回
            foreach (DataRow dr in dsReturn.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }

        /// <summary>
        /// Maps one joined row to a model by column name, so every column read here must be in
        /// GetSelectSQL or the DataRow indexer throws. Guid, int and date columns are parsed from
        /// text and skipped when NULL, which leaves the model's default value. Text columns are
        /// copied as they are, and a NULL becomes an empty string.
        /// </summary>
        private MngLogInfo TransData(DataRow drRow)
        {
            MngLogInfo model = new MngLogInfo();
			if ( drRow["SysID"].ToString() != "" )
			{
				model.SysID = new Guid(drRow["SysID"].ToString());
			}
			if ( drRow["RowStatus"].ToString() != "" )
			{
				model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
			}
			if ( drRow["RowUDTime"].ToString() != "" )
			{
				model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
			}
			if ( drRow["Oprt"].ToString() != "" )
			{
				model.Oprt = new Guid(drRow["Oprt"].ToString());
			}
			if ( drRow["LogTime"].ToString() != "" )
			{
				model.LogTime = DateTime.Parse(drRow["LogTime"].ToString());
			}
			if ( drRow["LogType"].ToString() != "" )
			{
				model.LogType = int.Parse(drRow["LogType"].ToString());
			}
			model.LogText = drRow["LogText"].ToString();
			model.Computer = drRow["Computer"].ToString();
			model.ComputerIP = drRow["ComputerIP"].ToString();
            if (drRow["Project"].ToString() != "")
            {
                model.Project = new Guid(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = new Guid(drRow["Part"].ToString());
            }
            model.CreateBy = drRow["CreateBy"].ToString();
            if ( drRow["CreateDay"].ToString() != "" )
			{
				model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
			}
			model.ModifyBy = drRow["ModifyBy"].ToString();
			if ( drRow["ModifyDay"].ToString() != "" )
			{
				model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
			}
			model.Remark = drRow["Remark"].ToString();
            // The second overload adds the operator fields that come from the Mng_Oprt join.
            TransData(model, drRow);
            return model;
        }

        private void TransData(MngLogInfo model, DataRow drRow)
        {
            // Both columns come from Mng_Oprt through the join in GetSelectSQL and GetWhereSQL,
            // not from Mng_Log.
            model.OprtNo = drRow["OprtNo"].ToString();
            model.OprtName = drRow["OprtName"].ToString();
        }

        /// <summary>
        /// 生成查询条件类实体列表
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            // 声明查询条件实体类列表，保存查询条件实体类
            List<HTQueryField> listField = new List<HTQueryField>()
            {
            };

            // 将查询条件实体类列表返回
            return listField;
        }

        /// <summary>
        /// 生成排序条件类实体列表
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            // 声明查询条件实体类列表，保存查询条件实体类
            List<HTSortField> listField = new List<HTSortField>()
            {
            };

            // 将查询条件实体类列表返回
            return listField;
        }

        /// <summary>
        /// Column list shared by both GetModelList overloads, and it must stay in step with
        /// TransData. In the paged query it is followed directly by GetFromSQL and the TabA
        /// subquery.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" Select ");
            strSql.Append(" Mng_Log.SysID ");
            strSql.Append(" ,Mng_Log.RowStatus ");
            strSql.Append(" ,Mng_Log.RowUDTime ");
            strSql.Append(" ,Mng_Log.Oprt ,Mng_Oprt.OprtNo ,Mng_Oprt.OprtName ");
            strSql.Append(" ,Mng_Log.LogTime ");
            strSql.Append(" ,Mng_Log.LogType ");
            strSql.Append(" ,Mng_Log.LogText ");
            strSql.Append(" ,Mng_Log.Computer ");
            strSql.Append(" ,Mng_Log.ComputerIP ");
            strSql.Append(" ,Mng_Log.Project ");
            strSql.Append(" ,Mng_Log.Part ");
            strSql.Append(" ,Mng_Log.CreateBy ");
            strSql.Append(" ,Mng_Log.CreateDay ");
            strSql.Append(" ,Mng_Log.ModifyBy ");
            strSql.Append(" ,Mng_Log.ModifyDay ");
            strSql.Append(" ,Mng_Log.Remark ");

            return strSql.ToString();
        }

        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();

            // A comma join with no condition. GetWhereSQL must follow it to supply Mng_Log.Oprt =
            // Mng_Oprt.SysID, or every log would pair with every operator.
            strSql.Append(" From dbo.Mng_Log ," + "Mng_Oprt");

            return strSql.ToString();
        }

        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();

            // Starts the Where clause, so every further condition must be appended with And.
            // Because the operator must be Normal too, logs whose operator was soft-deleted drop
            // out of all lists and counts.
            strSql.Append(" Where Mng_Log.Oprt = Mng_Oprt.SysID ");
            strSql.Append(" And Mng_Log.RowStatus = " + ((int)HTRowStatus.Normal).ToString());
            strSql.Append(" And Mng_Oprt.RowStatus = " + ((int)HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        #endregion  BasicMethod
    }
}
