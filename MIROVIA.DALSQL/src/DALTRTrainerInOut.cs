/*
 * Reads and writes trainer in/out records in the TR_TrainerInOut table through DBHelpSQL, building
 * each statement as text with typed SqlParameters. Inserts, updates, soft deletes (RowStatus flag)
 * and hard deletes each run as one statement. All reads go through the private GetModelList or
 * GetModelCount, which put together the shared Select, From, Where and Order pieces from the
 * GetSQL helpers. The Where piece joins each record to HR_Emp so that every row also carries the
 * trainer's number and name. The public list and count methods turn HTQueryInfo and HTSortInfo
 * lists into SQL fragments through DALQuerySort, and TransData maps each returned DataRow to a
 * TRTrainerInOutInfo.
 */
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using MIROVIA.Fun;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using System;
using MIROVIA.Model;
using MIROVIA.IDAL;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据层
    /// </summary>
    [DBInfoAttribute("TR_TrainerInOut")]
    public class DALTRTrainerInOut : IDALTRTrainerInOut
    {
        #region 构造函数

        public DALTRTrainerInOut()
        {

        }
        #endregion

        #region 成员方法

        #region Exists 是否存在

        /// <summary>
        /// 是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // Counts the rows that match the key and are still in Normal status, so a soft-deleted
            // record is reported as not existing. The query has no HR_Emp join, so a row can pass
            // here even though GetModel returns null for it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From TR_TrainerInOut");
            // The status value is written into the SQL text as an integer literal taken from the
            // enum, not passed as a parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            // A null key makes the comparison SysID = NULL, which matches no row, so the count is
            // zero.
            parameters[0].Value = sysID;

            // DBHelpSQL.Exists turns the RecordCount result into the boolean.
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }


        #endregion

        #region Add 增加一条数据

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(TRTrainerInOutInfo model)
        {
            // Inserts one new row. The caller must set SysID, because the statement does not
            // create a key.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into TR_TrainerInOut( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Trainer ");
            strSql.Append(" ,InOutTime ");
            strSql.Append(" ,InOutValue ");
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
            strSql.Append(" ,@Trainer ");
            strSql.Append(" ,@InOutTime ");
            strSql.Append(" ,@InOutValue ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // New rows always start in Normal status. RowUDTime, CreateDay and ModifyDay are each
            // set to the server's GetDate() rather than to any value on the model.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The parameters are filled by position through n below, so this array must keep the
            // same order as the if blocks that follow. Adding or moving a column means changing
            // both places together.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Trainer", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@InOutTime", SqlDbType.DateTime),
					new SqlParameter("@InOutValue", SqlDbType.Money,8),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // n goes up by one for each field. After the last block it equals the array length,
            // 11.
            int n = 0;
            // A nullable value with no value gives an empty string from ToString, so it is sent as
            // DBNull. Any value that has one is sent as is.
            if (model.SysID.ToString() != "")
            {
                parameters[n++].Value = model.SysID;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.Trainer.ToString() != "")
            {
                parameters[n++].Value = model.Trainer;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.InOutTime.ToString() != "")
            {
                parameters[n++].Value = model.InOutTime;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.InOutValue.ToString() != "")
            {
                parameters[n++].Value = model.InOutValue;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[n++].Value = model.Part;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[n++].Value = model.Shop;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            // An empty string is stored as NULL, not as '', so Computer, ComputerIP, CreateBy,
            // ModifyBy and Remark read back from a NULL column as "".
            if (!string.IsNullOrEmpty(model.Computer))
            {
                parameters[n++].Value = model.Computer;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (!string.IsNullOrEmpty(model.ComputerIP))
            {
                parameters[n++].Value = model.ComputerIP;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (!string.IsNullOrEmpty(model.CreateBy))
            {
                parameters[n++].Value = model.CreateBy;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (!string.IsNullOrEmpty(model.ModifyBy))
            {
                parameters[n++].Value = model.ModifyBy;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (!string.IsNullOrEmpty(model.Remark))
            {
                parameters[n++].Value = model.Remark;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }


            // The number of rows affected is not returned to the caller.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        #endregion

        #region Update 更新一条数据

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(TRTrainerInOutInfo model)
        {
            // Rewrites the editable columns of the row with this SysID. Part, CreateBy, CreateDay
            // and RowStatus are not in the Set list, so they keep their stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update TR_TrainerInOut Set ");
            strSql.Append(" Trainer = @Trainer ");
            strSql.Append(" ,InOutTime = @InOutTime ");
            strSql.Append(" ,InOutValue = @InOutValue ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The filter is on SysID alone, with no RowStatus check, so a soft-deleted row can
            // also be updated.
            strSql.Append(" Where SysID = @SysID");

            // These nine parameters are filled by position in the same way as Add, but without
            // Part and CreateBy, so the order here is different from Add's array.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Trainer", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@InOutTime", SqlDbType.DateTime),
					new SqlParameter("@InOutValue", SqlDbType.Money,8),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            int n = 0;
            // The same rule holds as in Add: a nullable value with no value becomes DBNull.
            if (model.SysID.ToString() != "")
            {
                parameters[n++].Value = model.SysID;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.Trainer.ToString() != "")
            {
                parameters[n++].Value = model.Trainer;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.InOutTime.ToString() != "")
            {
                parameters[n++].Value = model.InOutTime;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.InOutValue.ToString() != "")
            {
                parameters[n++].Value = model.InOutValue;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[n++].Value = model.Shop;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (!string.IsNullOrEmpty(model.Computer))
            {
                parameters[n++].Value = model.Computer;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (!string.IsNullOrEmpty(model.ComputerIP))
            {
                parameters[n++].Value = model.ComputerIP;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (!string.IsNullOrEmpty(model.ModifyBy))
            {
                parameters[n++].Value = model.ModifyBy;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }
            if (!string.IsNullOrEmpty(model.Remark))
            {
                parameters[n++].Value = model.Remark;
            }
            else
            {
                parameters[n++].Value = DBNull.Value;
            }

            // Returns true when at least one row changed. An unknown SysID gives 0 rows and false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion

        #region Delete Or Recover 删除或恢复一条数据
        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(TRTrainerInOutInfo model)
        {
            // Soft delete: the row stays in the table, but RowStatus becomes Deleted, which hides
            // it from Exists and from every read built on GetWhereSQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update TR_TrainerInOut Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // There is no status check, so calling Delete again on a row that is already deleted
            // still matches it and returns true.
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            // Only SysID and ModifyBy are read from the model. The other fields are ignored.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion

        #region Remove 彻底删除数据

        /// <summary>
        /// 彻底删除数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Deletes the row from the table for good, whatever its RowStatus is, unlike Delete,
            // which only flags it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete TR_TrainerInOut  ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;


            // Returns true when a row was removed. A null or unknown key removes nothing and
            // returns false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion

        #region GetModel 得到一个实体

        /// <summary>
        /// 得到一个实体
        /// </summary>
        public TRTrainerInOutInfo GetModel(Guid? sysID)
        {
            // The extra condition starts with And because GetModelList appends it straight after
            // the Where clause that GetWhereSQL has already opened. Any caller-built fragment must
            // follow the same form.
            StringBuilder strSqlWhere = new StringBuilder();
            strSqlWhere.Append(" And TR_TrainerInOut.SysID = @SysID ");
            SqlParameter[] sqlParameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            sqlParameters[0].Value = sysID;

            // An empty sort string makes GetModelList fall back to the default InOutTime
            // descending order. That order has no effect here, because SysID selects at most one
            // row.
            List<TRTrainerInOutInfo> listModel = GetModelList(strSqlWhere.ToString(), "", sqlParameters);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            else
            {
                // Null is returned when the key is unknown, the row is soft-deleted, or the
                // trainer has no matching HR_Emp row, because the shared Where clause filters out
                // all three cases.
                return null;
            }
        }
        /// <summary>
        /// 得到所有数据
        /// </summary>
        public List<TRTrainerInOutInfo> GetModelAll()
        {
            // With no extra filter, this returns every Normal row that has a matching HR_Emp,
            // newest InOutTime first.
            return GetModelList("", "", null);
        }
        /// <summary>
        /// 得到数据列表
        /// </summary>
        public List<TRTrainerInOutInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();

            // DALQuerySort.Analyse fills strWhere, strSort and the parameter list from the query
            // and sort items. Those pieces are then passed to the private GetModelList as
            // ready-made SQL fragments.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameters);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParameters.ToArray());
        }
        /// <summary>
        /// 得到数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();

            // This overload of Analyse takes no sort items, so only strWhere and the parameters
            // are filled. The count query has no Order By.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameters);

            return GetModelCount(strWhere.ToString(), listSqlParameters.ToArray());
        }
        /// <summary>
        /// 分页得到一个列表
        /// </summary>
        public List<TRTrainerInOutInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameters);

            // The page number and page size go on to the paging overload. With an empty sort list
            // it orders by InOutTime descending.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameters.ToArray());
        }
        #endregion

        #region Old

        /// <summary>
        /// 得到数据列表By条件
        /// </summary>
        List<TRTrainerInOutInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Joins the Select, From and Where parts, then the optional extra condition, then
            // either the caller's order or the default one. The result runs as a single query.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // A fragment made only of whitespace is skipped, so an empty filter leaves just the
            // Normal-status and HR_Emp join conditions.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // strSort is inserted as raw SQL after Order By, so it must be a valid column list
                // such as "TR_TrainerInOut.InOutTime desc".
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }


            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<TRTrainerInOutInfo> listModel = new List<TRTrainerInOutInfo>();
            // Only the first table of the DataSet is read. Each row goes through TransData, so its
            // shape must match the columns from GetSelectSQL.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }
        /// <summary>
        /// 得到数据数量By条件
        /// </summary>
        int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where parts as the list query, so the count matches the
            // number of rows GetModelList returns for the same filter.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // The cast expects GetObject to return the boxed int that Count(1) produces.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 得到数据列表By条件分页
        /// </summary>
        List<TRTrainerInOutInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Paging works in two steps. A derived table TabA numbers the first pageIndex*pageSize
            // matching keys with Row_Number. The outer query then joins back to the full rows and
            // keeps only the numbers after the previous page.
            StringBuilder strSql = new StringBuilder();

            // With no caller sort, rows are numbered by InOutTime descending, the same as the
            // default order of the unpaged list.
            string strRowOrder = string.IsNullOrWhiteSpace(strSort) ? "TR_TrainerInOut.InOutTime desc" : strSort;

            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());

            // For example, page 3 with size 20 selects Top 60 keys here, and the filter further
            // down keeps RowIndex > 40, which is rows 41 to 60. Page 1 uses Top 20 and RowIndex >
            // 0.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" TR_TrainerInOut.SysID ,Row_Number() Over ( Order By " + strRowOrder + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's filter goes only inside TabA. The outer join on SysID then limits the
            // result to those filtered keys.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");

            // The outer query repeats the status and HR_Emp join conditions because it lists
            // TR_TrainerInOut and HR_Emp again in its own From.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And TR_TrainerInOut.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Sorting by TabA.RowIndex keeps the page in the same order that Row_Number gave it.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<TRTrainerInOutInfo> listModel = new List<TRTrainerInOutInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }
        #endregion

        #region TransData 映射实体
        /// <summary>
        /// 映射实体
        /// </summary>
        public TRTrainerInOutInfo TransData(DataRow drRow)
        {
            // Builds a model from one row of the shared Select. A column holding DBNull gives an
            // empty string from ToString, so that property is skipped and keeps its default.
            TRTrainerInOutInfo modelNew = new TRTrainerInOutInfo();
            if (drRow["SysID"].ToString() != "")
            {
                // Values go through their string form and back, so Guid.Parse and DateTime.Parse
                // work on the text that ToString produced under the current culture.
                modelNew.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                modelNew.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                modelNew.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            if (drRow["Trainer"].ToString() != "")
            {
                modelNew.Trainer = Guid.Parse(drRow["Trainer"].ToString());
            }
            if (drRow["InOutTime"].ToString() != "")
            {
                modelNew.InOutTime = DateTime.Parse(drRow["InOutTime"].ToString());
            }
            if (drRow["InOutValue"].ToString() != "")
            {
                modelNew.InOutValue = decimal.Parse(drRow["InOutValue"].ToString());
            }
            if (drRow["Project"].ToString() != "")
            {
                modelNew.Project = Guid.Parse(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                modelNew.Part = Guid.Parse(drRow["Part"].ToString());
            }
            if (drRow["Shop"].ToString() != "")
            {
                modelNew.Shop = Guid.Parse(drRow["Shop"].ToString());
            }
            // String columns are copied directly, so a NULL becomes "" and not null.
            modelNew.Computer = drRow["Computer"].ToString();
            modelNew.ComputerIP = drRow["ComputerIP"].ToString();
            modelNew.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                modelNew.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
            modelNew.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                modelNew.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
            modelNew.Remark = drRow["Remark"].ToString();

            // The second TransData adds the HR_Emp columns that the select query aliases as
            // TrainerNo and TrainerName.
            TransData(modelNew, drRow);
            return modelNew;
        }

        #endregion

        #region CacheItemPolicy

        /// <summary>
        /// Builds a cache policy through DBHelpSQL, keyed to the single name TR_TrainerInOut.
        /// </summary>
        CacheItemPolicy GetTRTrainerInOutInfoPolicy()
        {
            List<string> listFileName = new List<string>();
            listFileName.Add("TR_TrainerInOut");

            return DBHelpSQL.GetCacheItemPolicy(listFileName);
        }
        #endregion

        #region TransData(Entended)
        void TransData(TRTrainerInOutInfo model, DataRow drRow)
        {
            // These columns exist only in queries built from GetSelectSQL. A DataRow without them
            // would throw on these lines.
            model.TrainerNo = drRow["TrainerNo"].ToString();
            model.TrainerName = drRow["TrainerName"].ToString();
        }
        #endregion

        #region GetQueryField

        public List<HTQueryField> GetQueryField()
        {
            // Each entry links a query key to the SQL column it filters, a field type and a
            // display caption, for use in building query conditions.
            List<HTQueryField> listQueryField = new List<HTQueryField>();
            // The trainer number and name filter on HR_Emp columns. That works only because every
            // list and count query joins HR_Emp in GetFromSQL and GetWhereSQL.
            listQueryField.Add(new HTQueryField("TrainerNo", "HR_Emp.EmpNo", HTQueryFieldType.ftString, "教练编号"));
            listQueryField.Add(new HTQueryField("TrainerName", "HR_Emp.EmpName", HTQueryFieldType.ftString, "教练名称"));
            // The date entry carries a yyyy-MM-dd format string in addition to the column.
            listQueryField.Add(new HTQueryField("InOutTime", "TR_TrainerInOut.InOutTime", HTQueryFieldType.ftDate, "调整时间", "yyyy-MM-dd"));
            listQueryField.Add(new HTQueryField("CreateBy", "TR_TrainerInOut.CreateBy", HTQueryFieldType.ftString, "操作员"));
            listQueryField.Add(new HTQueryField("Remark", "TR_TrainerInOut.Remark", HTQueryFieldType.ftString, "备注"));

            return listQueryField;
        }
        #endregion

        #region GetSortField

        public List<HTSortField> GetSortField()
        {
            List<HTSortField> listSortField = new List<HTSortField>();

            // InOutTime is the only field offered for sorting, matching the default order used by
            // the list and paging queries.
            listSortField.Add(new HTSortField("InOutTime", "TR_TrainerInOut.InOutTime", "调整时间"));

            return listSortField;
        }
        #endregion

        #region GetSQL

        /// <summary>
        /// Lists the table's columns in full, followed by two HR_Emp columns, so every read returns
        /// the same shape that TransData expects.
        /// </summary>
        string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" TR_TrainerInOut.SysID ");
            strSql.Append(" ,TR_TrainerInOut.RowStatus ");
            strSql.Append(" ,TR_TrainerInOut.RowUDTime ");
            strSql.Append(" ,TR_TrainerInOut.Trainer ");
            strSql.Append(" ,TR_TrainerInOut.InOutTime ");
            strSql.Append(" ,TR_TrainerInOut.InOutValue ");
            strSql.Append(" ,TR_TrainerInOut.Project ");
            strSql.Append(" ,TR_TrainerInOut.Part ");
            strSql.Append(" ,TR_TrainerInOut.Shop ");
            strSql.Append(" ,TR_TrainerInOut.Computer ");
            strSql.Append(" ,TR_TrainerInOut.ComputerIP ");
            strSql.Append(" ,TR_TrainerInOut.CreateBy ");
            strSql.Append(" ,TR_TrainerInOut.CreateDay ");
            strSql.Append(" ,TR_TrainerInOut.ModifyBy ");
            strSql.Append(" ,TR_TrainerInOut.ModifyDay ");
            strSql.Append(" ,TR_TrainerInOut.Remark ");
            // The aliases give the names that the second TransData reads.
            strSql.Append(" ,HR_Emp.EmpNo As TrainerNo ");
            strSql.Append(" ,HR_Emp.EmpName As TrainerName ");
            return strSql.ToString();
        }

        string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // This is an old-style comma join. The join condition is in GetWhereSQL, so any query
            // that uses this From must also add that Where.
            strSql.Append(" From TR_TrainerInOut ,HR_Emp ");
            return strSql.ToString();
        }

        string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Each list and count query starts with this Where, which limits rows to Normal
            // status, so caller fragments must begin with And.
            strSql.Append(" Where TR_TrainerInOut.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // This inner join drops any record whose Trainer does not match an HR_Emp SysID.
            strSql.Append(" And TR_TrainerInOut.Trainer = HR_Emp.SysID ");
            return strSql.ToString();
        }

        string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Newest in/out time comes first when the caller gives no sort.
            strSql.Append(" Order By TR_TrainerInOut.InOutTime desc");
            return strSql.ToString();
        }
        #endregion
        #endregion

    }
}
