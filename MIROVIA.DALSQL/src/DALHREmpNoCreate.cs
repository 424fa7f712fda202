/*
 * Reads and writes the employee-number rule rows of HR_EmpNoCreate through parameterised SQL that
 * DBHelpSQL runs. Add inserts a row marked Normal. Update and SetCurrIndex change separate sets of
 * columns, Delete changes RowStatus, and Remove erases the row. Every read, whether a count, a
 * list or a page, is built from the same GetSelectSQL, GetFromSQL and GetWhereSQL pieces, so only
 * Normal rows that join to an HR_EmpType row come back. TransData turns each result row into a
 * model and expects exactly the columns that GetSelectSQL names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;

using System.Runtime.Caching;

using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
	/// 人事工号规则(HR_EmpNoCreate)接口的SQL实现
	/// </summary>
    [DBInfo("HR_EmpNoCreate")]
    public class DALHREmpNoCreate : IDALHREmpNoCreate
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALHREmpNoCreate()
        {
        }
        #region 判断记录是否存在
        /// <summary>
        /// 判断记录是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Only rows still at Normal status are counted, so a record removed by Delete gives
            // false even though its row remains. The count query and its parameter go to
            // DBHelpSQL.Exists for the answer.
            StringBuilder s = new StringBuilder();
            s.Append(" Select Count(1) As RecordCount ");
            s.Append(" From HR_EmpNoCreate");
            s.Append(" Where RowStatus = " + ((int)HTRowStatus.Normal).ToString());
            s.Append(" And SysID = @SysID ");


            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
            };
            parameters[0].Value = sysID;


            return DBHelpSQL.Exists(s.ToString(), parameters);
        }
        #endregion

        /// <summary>
        /// 添加记录
        /// </summary>
        public void Add(HREmpNoCreateInfo model)
        {
            // RowStatus, RowUDTime, CreateDay and ModifyDay are not taken from the model. The row
            // is inserted as Normal, and all three time columns get the server's GetDate().
            // CurrNum and ShowIndex come from the model, and the Project column is not written
            // here.
            StringBuilder s = new StringBuilder();
            s.Append(" Insert Into HR_EmpNoCreate( ");
            s.Append(" SysID ");
            s.Append(" ,EmpType ");
            s.Append(" ,PreFix ");
            s.Append(" ,SufFix ");
            s.Append(" ,NumLen ");
            s.Append(" ,CurrNum ");
            s.Append(" ,FilterValue ");
            s.Append(" ,ShowIndex ");
            s.Append(" ,CreateBy ");
            s.Append(" ,ModifyBy ");
            s.Append(" ,Remark ");
            s.Append(" ,RowStatus ");
            s.Append(" ,RowUDTime ");
            s.Append(" ,CreateDay ");
            s.Append(" ,ModifyDay ");
            s.Append(" ) Values ( ");
            s.Append(" @SysID ");
            s.Append(" ,@EmpType ");
            s.Append(" ,@PreFix ");
            s.Append(" ,@SufFix ");
            s.Append(" ,@NumLen ");
            s.Append(" ,@CurrNum ");
            s.Append(" ,@FilterValue ");
            s.Append(" ,@ShowIndex ");
            s.Append(" ,@CreateBy ");
            s.Append(" ,@ModifyBy ");
            s.Append(" ,@Remark ");
            s.Append(" ," + ((int)HTRowStatus.Normal).ToString());
            s.Append(" ,GetDate() ");
            s.Append(" ,GetDate() ");
            s.Append(" ,GetDate() ");
            s.Append(" ) ");


            // The assignments below fill this array in order, each one moving nIndex forward. A
            // new column needs its parameter here and its assignment at the same position, or
            // values shift onto the wrong placeholders.
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
                ,new SqlParameter("@EmpType",SqlDbType.UniqueIdentifier,16)
                ,new SqlParameter("@PreFix",SqlDbType.VarChar,50)
                ,new SqlParameter("@SufFix",SqlDbType.VarChar,50)
                ,new SqlParameter("@NumLen",SqlDbType.Int,4)
                ,new SqlParameter("@CurrNum",SqlDbType.Int,4)
                ,new SqlParameter("@FilterValue",SqlDbType.NVarChar,50)
                ,new SqlParameter("@ShowIndex",SqlDbType.Int,4)
                ,new SqlParameter("@CreateBy",SqlDbType.NVarChar,50)
                ,new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)
                ,new SqlParameter("@Remark",SqlDbType.NVarChar,200)
            };
            int nIndex = 0;


            // Each field is sent as it is unless its ToString() is empty, and then DBNull goes to
            // the column instead. For a string field this means an empty string is stored as NULL.
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.EmpType.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpType;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.PreFix.ToString() != "")
            {
                parameters[nIndex++].Value = model.PreFix;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.SufFix.ToString() != "")
            {
                parameters[nIndex++].Value = model.SufFix;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.NumLen.ToString() != "")
            {
                parameters[nIndex++].Value = model.NumLen;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.CurrNum.ToString() != "")
            {
                parameters[nIndex++].Value = model.CurrNum;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.FilterValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.FilterValue;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ShowIndex.ToString() != "")
            {
                parameters[nIndex++].Value = model.ShowIndex;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.CreateBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            DBHelpSQL.ExecSQL(s.ToString(), parameters);

        }


        /// <summary>
        /// 删除记录
        /// </summary>
        public bool Delete(HREmpNoCreateInfo model)
        {
            // Soft delete: the row stays, but its RowStatus becomes Delete, and the Normal filter
            // in GetWhereSQL and Exists then leaves it out of every read. The match uses SysID
            // alone, so the call also returns true for a row that was already deleted.
            StringBuilder s = new StringBuilder();
            s.Append(" Update HR_EmpNoCreate Set ");
            s.Append(" RowStatus = " + ((int)HTRowStatus.Delete).ToString());
            s.Append(" ,RowUDTime = GetDate() ");
            s.Append(" ,ModifyBy = @ModifyBy ");
            s.Append(" ,ModifyDay = GetDate() ");
            s.Append(" Where SysID = @SysID");


            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
                ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
            };
            // ModifyBy is sent exactly as given, with no DBNull substitution of the kind used in
            // Add.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;


            return DBHelpSQL.ExecSQL(s.ToString(), parameters) > 0;

        }


        /// <summary>
        /// 移除记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Hard delete, unlike Delete: the row is erased whatever its RowStatus, and the result
            // is true only if a row with that SysID existed.
            StringBuilder s = new StringBuilder();
            s.Append(" Delete HR_EmpNoCreate  ");
            s.Append(" Where SysID = @SysID");


            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
            };
            parameters[0].Value = sysID;


            return DBHelpSQL.ExecSQL(s.ToString(), parameters) > 0;
        }


        /// <summary>
        /// 获得单数据内容
        /// </summary>
        public HREmpNoCreateInfo GetModel(Guid? sysID)
        {

            // The fragment starts with And because GetModelList appends it after the Where clause
            // from GetWhereSQL. The lookup therefore finds only a Normal row whose EmpType joins
            // to HR_EmpType.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And HR_EmpNoCreate.SysID = @SysID ");

            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
            };
            parameters[0].Value = sysID;


            List<HREmpNoCreateInfo> listData = GetModelList(strWhere.ToString(), "", parameters);
            // Only the first row is used. An unknown, deleted or unjoined id gives null rather
            // than an exception.
            if (listData.Count > 0)
            {
                return listData[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 获得所有数据内容
        /// </summary>
        public List<HREmpNoCreateInfo> GetModelAll()
        {
            // Adds no condition and no sort, so it returns every Normal, joined row in whatever
            // order the server produces, since GetOrderSQL adds nothing.
            return GetModelList("", "", null);
        }

        

        
        /// <summary>
        /// 由编写程序按SQL求得的数据
        /// </summary>
        public List<HREmpNoCreateInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {            

            // DALQuerySort.Analyse writes into the builders and parameter list passed to it. The
            // private overload then appends that condition after the fixed Where clause and uses
            // the sort text in place of the default order.
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();

            List<SqlParameter> listSqlParam = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strQuery, strSort, listSqlParam);
            
            return GetModelList(strQuery.ToString(), strSort.ToString(), listSqlParam.ToArray());


        }

        /// <summary>
        /// 由编写程序按SQL求得的记录总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();

            List<SqlParameter> listSqlParam = new List<SqlParameter>();

            // This Analyse overload takes no sort list because a count needs no order; it builds
            // only the condition and its parameters.
            DALQuerySort.Analyse(listQuery, strQuery, listSqlParam);

            return GetModelCount(strQuery.ToString(), listSqlParam.ToArray());

        }

        /// <summary>
        /// 按传入的SQL获得分页数据
        /// </summary>
        public List<HREmpNoCreateInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();

            List<SqlParameter> listSqlParam = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strQuery, strSort, listSqlParam);

            // Paging is 1-based: page nPageIndex of size nPageSize covers row positions
            // (nPageIndex-1)*nPageSize+1 through nPageIndex*nPageSize of the sorted result.
            return GetModelList(nPageIndex, nPageSize, strQuery.ToString(), strSort.ToString(), listSqlParam.ToArray());

        }


        #region 功能函数

        /// <summary>
        /// 获取一览列表
        /// </summary>
        private List<HREmpNoCreateInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // The statement is always Select, From and the fixed Where in that order, so strWhere
            // must begin with a connective such as And to extend that clause.
            StringBuilder s = new StringBuilder();

            s.Append(GetSelectSQL());
            s.Append(GetFromSQL());
            s.Append(GetWhereSQL());

            if (strWhere.Trim() != "")
            {
                s.Append(" " + strWhere);
            }

            // A caller's sort replaces the default order entirely. With no sort, GetOrderSQL adds
            // nothing, so the rows come back in no set order.
            if (strSort.Trim() != "")
            {
                s.Append(" Order By " + strSort);
            }
            else
            {
                s.Append(GetOrderSQL());
            }



            // Only the first table of the returned DataSet is read, and each row becomes a model
            // through TransData. An empty result gives an empty list, not null.
            DataSet ds = DBHelpSQL.GetData(s.ToString(), sqlParameters);

            List<HREmpNoCreateInfo> listModel = new List<HREmpNoCreateInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }

            return listModel;
        }

        /// <summary>
        /// 获取一览数量
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where pieces as the listing, so the count matches the rows
            // GetModelList returns for the same condition.
            StringBuilder s = new StringBuilder();

            s.Append(" Select Count(1) As RecordCount ");
            s.Append(GetFromSQL());
            s.Append(GetWhereSQL());

            if (strWhere.Trim() != "")
            {
                s.Append(" " + strWhere);
            }

            // The scalar is cast straight to int, which fits because Count(1) returns an int in
            // SQL Server.
            return (int)DBHelpSQL.GetObject(s.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获取分页列表
        /// </summary>
        private List<HREmpNoCreateInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Builds a derived table TabA that numbers the matching rows with Row_Number and keeps
            // the first nPageIndex*nPageSize of them. It then joins TabA back to HR_EmpNoCreate by
            // SysID and keeps the positions after the earlier pages. Example: page 3 of size 10
            // takes Top 30 and RowIndex > 20, so rows 21 to 30 return in RowIndex order.
            StringBuilder s = new StringBuilder();


            s.Append(GetSelectSQL());
            s.Append(GetFromSQL());
            // The outer From already lists both tables, and this appends TabA as a third
            // comma-joined source.
            s.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By, so an empty strSort falls back to SysID (GetOrderSQL
            // is empty).
            s.Append(" HR_EmpNoCreate.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "HR_EmpNoCreate.SysID") + " ) As RowIndex ");
            s.Append(GetFromSQL());
            s.Append(GetWhereSQL());

            // The caller's condition filters inside TabA, so the numbering runs over matching rows
            // only. The same sqlParameters serve every placeholder in the whole statement.
            if (strWhere.Trim() != "")
            {
                s.Append(" " + strWhere);
            }

            s.Append(" Order By RowIndex ");
            s.Append(" ) TabA ");
            // The outer query repeats the fixed Where, so the join to HR_EmpType and the Normal
            // filter apply to the outer tables as well.
            s.Append(GetWhereSQL());
            s.Append(" And HR_EmpNoCreate.SysID = TabA.SysID ");
            // With nPageIndex 1 this is RowIndex > 0, which starts at the first row. With
            // nPageIndex 0, Top 0 leaves TabA empty and no rows return.
            s.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            s.Append(" Order By TabA.RowIndex ");


            DataSet ds = DBHelpSQL.GetData(s.ToString(), sqlParameters);

            List<HREmpNoCreateInfo> listModel = new List<HREmpNoCreateInfo>();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }

            return listModel;

        }

        /// <summary>
        /// 整理返回数据
        /// </summary>
        public HREmpNoCreateInfo TransData(DataRow drRow)
        {
            // Every column is read by name, so the row must carry all the columns from
            // GetSelectSQL plus EmpTypeName; a missing one makes the indexer throw.
            HREmpNoCreateInfo model = new HREmpNoCreateInfo();


            // A NULL column prints as an empty string, and then the property keeps its default
            // instead of being parsed. Non-empty text is parsed with Guid.Parse, int.Parse or
            // DateTime.Parse, the last two under the current culture.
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

            if (drRow["EmpType"].ToString() != "")
            {
                model.EmpType = Guid.Parse(drRow["EmpType"].ToString());
            }

            // String columns are copied without a check, so a NULL becomes an empty string rather
            // than null.
            model.PreFix = drRow["PreFix"].ToString();
            model.SufFix = drRow["SufFix"].ToString();

            if (drRow["NumLen"].ToString() != "")
            {
                model.NumLen = int.Parse(drRow["NumLen"].ToString());
            }

            if (drRow["CurrNum"].ToString() != "")
            {
                model.CurrNum = int.Parse(drRow["CurrNum"].ToString());
            }

            model.FilterValue = drRow["FilterValue"].ToString();

            // Project is read here even though Add and Update never write it.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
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

            // The private overload fills the fields that come from the joined table, which is the
            // type name from HR_EmpType.
            TransData(model, drRow);

            return model;


        }


        /// <summary>
        /// 获取员工类型对应的号码信息
        /// </summary>
        public HREmpNoCreateInfo GetModelByEmpType(Guid? sysID)
        {
            // The parameter is named sysID, but its value is matched against EmpType, not SysID,
            // so this finds the numbering rule for an employee type.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And HR_EmpNoCreate.EmpType = @SysID ");

            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
            };
            parameters[0].Value = sysID;


            // The query has no sort and the default order is empty. If several Normal rows share
            // one EmpType, nothing in it fixes which row comes first and is returned.
            List<HREmpNoCreateInfo> listData = GetModelList(strWhere.ToString(), "", parameters);
            if (listData.Count > 0)
            {
                return listData[0];
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// 修改记录
        /// </summary>
        public bool Update(HREmpNoCreateInfo model)
        {
            // Changes only PreFix, SufFix, NumLen, FilterValue, ModifyBy and Remark. EmpType,
            // ShowIndex and CurrNum stay as they are, and the counter is changed through
            // SetCurrIndex. The SysID match ignores RowStatus.
            StringBuilder s = new StringBuilder();
            s.Append(" Update HR_EmpNoCreate Set ");

            s.Append(" PreFix = @PreFix ");
            s.Append(" ,SufFix = @SufFix ");
            s.Append(" ,NumLen = @NumLen ");
            s.Append(" ,FilterValue = @FilterValue ");
            s.Append(" ,ModifyBy = @ModifyBy ");
            s.Append(" ,Remark = @Remark ");
            s.Append(" ,RowUDTime = GetDate() ");
            s.Append(" ,ModifyDay = GetDate() ");
            s.Append(" Where SysID = @SysID");


            // The assignments below fill these parameters by position, so this array order must
            // match them. The order of columns in the statement does not matter.
            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
                ,new SqlParameter("@PreFix", SqlDbType.VarChar, 50)
                ,new SqlParameter("@SufFix", SqlDbType.VarChar, 50)
                ,new SqlParameter("@NumLen", SqlDbType.Int,4)
                ,new SqlParameter("@FilterValue", SqlDbType.NVarChar,50)
                ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
                ,new SqlParameter("@Remark", SqlDbType.NVarChar,200)
            };
            int nIndex = 0;


            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.PreFix.ToString() != "")
            {
                parameters[nIndex++].Value = model.PreFix;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.SufFix.ToString() != "")
            {
                parameters[nIndex++].Value = model.SufFix;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.NumLen.ToString() != "")
            {
                parameters[nIndex++].Value = model.NumLen;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.FilterValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.FilterValue;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            // True when at least one row had that SysID.
            return DBHelpSQL.ExecSQL(s.ToString(), parameters) > 0;

        }

        /// <summary>
        /// 设置当前编号
        /// </summary>
        public bool SetCurrIndex(HREmpNoCreateInfo model)
        {
            // Writes the given CurrNum as it is, without reading back or comparing the stored
            // value. The caller supplies the new counter, and the update matches by SysID only.
            StringBuilder s = new StringBuilder();
            s.Append(" Update HR_EmpNoCreate Set ");

            s.Append(" CurrNum = @CurrNum ");
            s.Append(" ,ModifyBy = @ModifyBy ");
            s.Append(" ,RowUDTime = GetDate() ");
            s.Append(" ,ModifyDay = GetDate() ");
            s.Append(" Where SysID = @SysID");


            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
                ,new SqlParameter("@CurrNum", SqlDbType.Int,4)
                ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
            };
            int nIndex = 0;

            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.CurrNum.ToString() != "")
            {
                parameters[nIndex++].Value = model.CurrNum;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            return DBHelpSQL.ExecSQL(s.ToString(), parameters) > 0;

        }

        /// <summary>
        /// 获取缓存策略
        /// </summary>
        private CacheItemPolicy GetHREmpNoCreateInfoPolicy()
        {
            // Builds a cache policy through DBHelpSQL that is tied to the HR_Emp and
            // HR_EmpNoCreate table names.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "HR_Emp", "HR_EmpNoCreate" });
        }

        /// <summary>
        /// 整理扩展数据
        /// </summary>
        private void TransData(HREmpNoCreateInfo model, DataRow drRow)
        {
            // EmpTypeName comes from the HR_EmpType side of the join set up in GetSelectSQL.
            model.EmpTypeName = drRow["EmpTypeName"].ToString();
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns a new empty list on every call, so this table offers no query fields.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Likewise returns a new empty list, so no sort fields are offered.
            return new List<HTSortField>();
        }

        /// <summary>
        /// 获取查询字段SQL
        /// </summary>
        private string GetSelectSQL()
        {
            // This column list must stay in step with TransData, which reads each of these names
            // from the row. Every column except EmpTypeName comes from HR_EmpNoCreate.
            StringBuilder s = new StringBuilder();
            s.Append(" Select ");
            s.Append(" HR_EmpNoCreate.SysID ");
            s.Append(" ,HR_EmpNoCreate.RowStatus ");
            s.Append(" ,HR_EmpNoCreate.RowUDTime ");
            s.Append(" ,HR_EmpNoCreate.EmpType ");
            s.Append(" ,HR_EmpNoCreate.PreFix ");
            s.Append(" ,HR_EmpNoCreate.SufFix ");
            s.Append(" ,HR_EmpNoCreate.NumLen ");
            s.Append(" ,HR_EmpNoCreate.CurrNum ");
            s.Append(" ,HR_EmpNoCreate.FilterValue ");
            s.Append(" ,HR_EmpNoCreate.Project ");
            s.Append(" ,HR_EmpNoCreate.ShowIndex ");
            s.Append(" ,HR_EmpNoCreate.CreateBy ");
            s.Append(" ,HR_EmpNoCreate.CreateDay ");
            s.Append(" ,HR_EmpNoCreate.ModifyBy ");
            s.Append(" ,HR_EmpNoCreate.ModifyDay ");
            s.Append(" ,HR_EmpNoCreate.Remark ");
            s.Append(" ,HR_EmpType.EmpTypeName ");
            return s.ToString();
        }

        /// <summary>
        /// 获取表SQL
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder s = new StringBuilder();
            // This is a comma join whose pairing condition lives in GetWhereSQL, so the two pieces
            // are always used together. A rule whose EmpType has no HR_EmpType row never appears
            // in any read or count.
            s.Append(" From HR_EmpNoCreate ,HR_EmpType ");
            return s.ToString();
        }

        /// <summary>
        /// 获取条件SQL
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder s = new StringBuilder();
            // The first condition is the join, and the second keeps only Normal rows. Callers
            // append their own fragments after this with And.
            s.Append(" Where HR_EmpNoCreate.EmpType = HR_EmpType.SysID ");
            s.Append(" And HR_EmpNoCreate.RowStatus = " + ((int)HTRowStatus.Normal).ToString());
            return s.ToString();
        }

        /// <summary>
        /// 获取排序SQL
        /// </summary>
        private string GetOrderSQL()
        {
            // Returns an empty string, so an unsorted list gets no Order By, and paging falls back
            // to ordering by SysID.
            StringBuilder s = new StringBuilder();
            return s.ToString();
        }

        #endregion
        
    }
}
