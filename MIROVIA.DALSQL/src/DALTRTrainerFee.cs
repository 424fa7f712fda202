/*
 * Reads and writes TR_TrainerFee rows with hand-built SQL sent through DBHelpSQL. Writes bind
 * model properties to SqlParameters by position, and inserts stamp RowStatus Normal and the three
 * time columns with GetDate(). Every read combines the same pieces: GetSelectSQL, GetFromSQL and
 * GetWhereSQL, which joins to TR_Course and HR_Emp and keeps only Normal rows, plus an optional
 * caller filter and sort. Each result row is then mapped through TransData. Public query methods
 * turn HTQueryInfo and HTSortInfo lists into SQL text and parameters with DALQuerySort.Analyse,
 * then hand off to private overloads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Linq;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
    //TRTrainerFee 数据访问接口实现
    [DBInfoAttribute("TR_TrainerFee")]
    public class DALTRTrainerFee : IDALTRTrainerFee
    {
        #region  BasicMethod

        /// <summary>
        /// Holds no state, so every method builds its SQL and parameters afresh on each call.
        /// </summary>
        public DALTRTrainerFee()
        { }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="sysID">流水号</param>
        /// <returns>是否存在</returns>
        public bool Exists(Guid? sysID)
        {
            // Counts only rows whose RowStatus is Normal, so a record soft-deleted by Delete
            // reports false even though it is still in the table.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" Select Count(1) As RecordCount ");
            strSQL.Append(" From TR_TrainerFee");
            // The status code is concatenated as an integer literal taken from the HTRowStatus
            // enum, not bound as a parameter.
            strSQL.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSQL.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16) 			   };
            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSQL.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(TRTrainerFeeInfo model)
        {
            // Columns are listed in the same order as the Values clause below; RowStatus and the
            // three date columns are filled in SQL rather than from the model.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" Insert Into TR_TrainerFee( ");
            strSQL.Append(" SysID ");
            strSQL.Append(" ,Trainer ");
            strSQL.Append(" ,Course ");
            strSQL.Append(" ,IsSign ");
            strSQL.Append(" ,IsFee ");
            strSQL.Append(" ,FeeValue ");
            strSQL.Append(" ,Part ");
            strSQL.Append(" ,Shop ");
            strSQL.Append(" ,Computer ");
            strSQL.Append(" ,ComputerIP ");
            strSQL.Append(" ,CreateBy ");
            strSQL.Append(" ,ModifyBy ");
            strSQL.Append(" ,Remark ");
            strSQL.Append(" ,RowStatus ");
            strSQL.Append(" ,RowUDTime ");
            strSQL.Append(" ,CreateDay ");
            strSQL.Append(" ,ModifyDay ");
            strSQL.Append(" ) Values ( ");
            strSQL.Append(" @SysID ");
            strSQL.Append(" ,@Trainer ");
            strSQL.Append(" ,@Course ");
            strSQL.Append(" ,@IsSign ");
            strSQL.Append(" ,@IsFee ");
            strSQL.Append(" ,@FeeValue ");
            strSQL.Append(" ,@Part ");
            strSQL.Append(" ,@Shop ");
            strSQL.Append(" ,@Computer ");
            strSQL.Append(" ,@ComputerIP ");
            strSQL.Append(" ,@CreateBy ");
            strSQL.Append(" ,@ModifyBy ");
            strSQL.Append(" ,@Remark ");
            // New rows start as Normal, which Exists, GetWhereSQL and therefore every read require
            // before they will see them.
            strSQL.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // The three GetDate() calls fill RowUDTime, CreateDay and ModifyDay in that order, so
            // the server clock sets them rather than the client.
            strSQL.Append(" ,GetDate() ");
            strSQL.Append(" ,GetDate() ");
            strSQL.Append(" ,GetDate() ");//CreateDay
            strSQL.Append(" ) ");

            // The array order is the binding contract: the if blocks below fill
            // parameters[nIndex++] strictly in this sequence, so adding, removing or reordering a
            // parameter here needs the same change to the blocks.
            SqlParameter[] parameters = {
                                            new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,        
                                            new SqlParameter("@Trainer", SqlDbType.UniqueIdentifier,16) ,        
                                            new SqlParameter("@Course", SqlDbType.UniqueIdentifier,16) ,        
                                            new SqlParameter("@IsSign", SqlDbType.Char,1) ,        
                                            new SqlParameter("@IsFee", SqlDbType.Char,1) ,        
                                            new SqlParameter("@FeeValue", SqlDbType.Decimal,9) ,        
                                            new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16) ,        
                                            new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,        
                                            new SqlParameter("@Computer", SqlDbType.VarChar,50) ,        
                                            new SqlParameter("@ComputerIP", SqlDbType.VarChar,50) ,        
                                            new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,        
                                            new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,        
                                            new SqlParameter("@Remark", SqlDbType.NVarChar,200)             
                                           };

            int nIndex = 0;

            // For a nullable value, ToString() yields an empty string when it holds nothing, so
            // this check sends DBNull instead; any value that is present is passed through as is.
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            if (model.Trainer.ToString() != "")
            {
                parameters[nIndex++].Value = model.Trainer;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            if (model.Course.ToString() != "")
            {
                parameters[nIndex++].Value = model.Course;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            if (model.IsSign.ToString() != "")
            {
                // Booleans are stored as one-character flags: true becomes "Y" and false becomes
                // "N", matching the Char(1) parameter and the "Y" test in TransData.
                parameters[nIndex++].Value = (model.IsSign == true ? "Y" : "N");
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            if (model.IsFee.ToString() != "")
            {
                parameters[nIndex++].Value = (model.IsFee == true ? "Y" : "N");
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            // FeeValue goes through as a decimal; only a value with empty text becomes DBNull.
            if (model.FeeValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.FeeValue;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            if (model.Part.ToString() != "")
            {
                parameters[nIndex++].Value = model.Part;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            if (model.Shop.ToString() != "")
            {
                parameters[nIndex++].Value = model.Shop;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            // For string properties the check compares the text itself, so an empty Computer
            // string is stored as NULL rather than as an empty string.
            if (model.Computer.ToString() != "")
            {
                parameters[nIndex++].Value = model.Computer;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            if (model.ComputerIP.ToString() != "")
            {
                parameters[nIndex++].Value = model.ComputerIP;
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

            // The return value of ExecSQL is discarded here, unlike Update, Delete and Remove,
            // which each turn it into a bool.
            DBHelpSQL.ExecSQL(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(TRTrainerFeeInfo model)
        {
            // Overwrites every listed column for the row with this SysID. Part, CreateBy,
            // CreateDay and RowStatus are not in the Set list, so they keep their stored values.
            // The Where clause matches by SysID alone, whatever the RowStatus.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" Update TR_TrainerFee Set ");
            strSQL.Append(" Trainer = @Trainer ");
            strSQL.Append(" ,Course = @Course ");
            strSQL.Append(" ,IsSign = @IsSign ");
            strSQL.Append(" ,IsFee = @IsFee ");
            strSQL.Append(" ,FeeValue = @FeeValue ");
            strSQL.Append(" ,Shop = @Shop ");
            strSQL.Append(" ,Computer = @Computer ");
            strSQL.Append(" ,ComputerIP = @ComputerIP ");
            strSQL.Append(" ,ModifyBy = @ModifyBy ");
            strSQL.Append(" ,Remark = @Remark ");
            strSQL.Append(" ,RowUDTime = GetDate() ");
            strSQL.Append(" ,ModifyDay = GetDate() ");
            strSQL.Append(" Where SysID = @SysID");
            // This array differs from Add: there is no @Part or @CreateBy, so the if blocks below
            // skip those properties to stay aligned with it.
            SqlParameter[] parameters = {
                                            new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,            
                                            new SqlParameter("@Trainer", SqlDbType.UniqueIdentifier,16) ,            
                                            new SqlParameter("@Course", SqlDbType.UniqueIdentifier,16) ,            
                                            new SqlParameter("@IsSign", SqlDbType.Char,1) ,            
                                            new SqlParameter("@IsFee", SqlDbType.Char,1) ,            
                                            new SqlParameter("@FeeValue", SqlDbType.Decimal,9) ,            
                                            new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,            
                                            new SqlParameter("@Computer", SqlDbType.VarChar,50) ,            
                                            new SqlParameter("@ComputerIP", SqlDbType.VarChar,50) ,            
                                            new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,            
                                            new SqlParameter("@Remark", SqlDbType.NVarChar,200)             
                                        };

            int nIndex = 0;

            // @SysID is first in the array although it comes last in the SQL; SqlClient binds
            // parameters by name, so only the array order and the if-block order must agree.
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            if (model.Trainer.ToString() != "")
            {
                parameters[nIndex++].Value = model.Trainer;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            if (model.Course.ToString() != "")
            {
                parameters[nIndex++].Value = model.Course;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            if (model.IsSign.ToString() != "")
            {
                parameters[nIndex++].Value = (model.IsSign == true ? "Y" : "N");
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            if (model.IsFee.ToString() != "")
            {
                parameters[nIndex++].Value = (model.IsFee == true ? "Y" : "N");
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            if (model.FeeValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.FeeValue;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            if (model.Shop.ToString() != "")
            {
                parameters[nIndex++].Value = model.Shop;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            if (model.Computer.ToString() != "")
            {
                parameters[nIndex++].Value = model.Computer;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }

            if (model.ComputerIP.ToString() != "")
            {
                parameters[nIndex++].Value = model.ComputerIP;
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



            // Returns true only when ExecSQL reports a positive count, as it does when a row with
            // this SysID was updated.
            return DBHelpSQL.ExecSQL(strSQL.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 作废一条数据
        /// </summary>
        public bool Delete(TRTrainerFeeInfo model)
        {
            // Soft delete: the row stays in the table with RowStatus set to Disable, which hides
            // it from Exists and from every read built on GetWhereSQL. ModifyBy records who
            // disabled it.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" Update TR_TrainerFee Set ");
            strSQL.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Disable).ToString());
            strSQL.Append(" ,RowUDTime = GetDate() ");
            strSQL.Append(" ,ModifyBy = @ModifyBy ");
            strSQL.Append(" ,ModifyDay = GetDate() ");
            strSQL.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
                                       };

            // Values are assigned straight from the model, without the null-to-DBNull mapping used
            // in Add and Update.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSQL.ToString(), parameters) > 0;
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Hard delete: the row is erased whatever its RowStatus, so this also removes rows
            // that Delete has already disabled.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" Delete TR_TrainerFee  ");
            strSQL.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			
			};
            parameters[0].Value = sysID;


            return DBHelpSQL.ExecSQL(strSQL.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public TRTrainerFeeInfo GetModel(Guid? sysID)
        {

            // The filter starts with And because the private GetModelList appends it after
            // GetWhereSQL, which has already opened the Where clause.
            StringBuilder strWhere = new StringBuilder();

            strWhere.Append(" And TR_TrainerFee.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			
			};
            parameters[0].Value = sysID;

            List<TRTrainerFeeInfo> listResult;
            listResult = GetModelList(strWhere.ToString(), "", parameters);

            // Returns the first row, or null when nothing matches or the matching row is disabled.
            // If several rows shared the SysID, only the first returned would be kept.
            if (listResult.Count > 0)
            {
                return listResult[0];
            }

            return null;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<TRTrainerFeeInfo> GetModelAll()
        {
            // An empty filter and sort return every Normal row whose Trainer and Course match an
            // HR_Emp and a TR_Course row, in no stated order because GetOrderSQL adds nothing.
            return GetModelList("", "", null);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<TRTrainerFeeInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParas = new List<SqlParameter>();
            // Analyse fills the two builders and the parameter list in place. The where text it
            // produces is appended after GetWhereSQL, so it must be empty or begin with a
            // connective such as And.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParas);

            return GetModelList(strWhere.ToString(), strSort.ToString(), listParas.ToArray());
        }
        /// <summary>
        /// 查询记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParas = new List<SqlParameter>();
            // Uses the filter-only Analyse overload because a count needs no Order By.
            DALQuerySort.Analyse(listQuery, strWhere, listParas);

            return GetModelCount(strWhere.ToString(), listParas.ToArray());
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<TRTrainerFeeInfo> GetModelList(int nPageIndex
                                                    , int nPageSize
                                                    , List<HTQueryInfo> listQuery
                                                    , List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParas = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParas);

            // nPageIndex is 1-based: page 1 returns row numbers 1 through nPageSize.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParas.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<TRTrainerFeeInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds Select, From and the fixed Where, then appends the caller's filter text
            // unchanged, which is why callers pass it beginning with And.
            StringBuilder strSql = new StringBuilder();

            //Select
            strSql.Append(GetSelectSQL());

            //From
            strSql.Append(GetFromSQL());

            //Where
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            //查询排序
            if (strSort.Trim() != "")
            {
                // strSort is a column list without the keywords, because Order By is added here.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                // With no caller sort, GetOrderSQL is appended; it returns an empty string, so
                // rows come back in whatever order SQL Server chooses.
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read, and each of its rows becomes a
            // model through the public TransData.
            DataSet dsResult = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<TRTrainerFeeInfo> listResult = new List<TRTrainerFeeInfo>();
            foreach (DataRow drRow in dsResult.Tables[0].Rows)
            {
                listResult.Add(TransData(drRow));
            }

            return listResult;
        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same GetFromSQL and GetWhereSQL as the list queries, so the count agrees
            // with what an unpaged GetModelList returns for the same filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");

            //From
            strSql.Append(GetFromSQL());

            //Where
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // COUNT returns an int in SQL Server, so the boxed scalar can be unboxed directly to
            // int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<TRTrainerFeeInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Builds an outer query over the three joined tables plus a derived table TabA, and
            // keeps only rows whose SysID appears in TabA with a RowIndex inside the requested
            // page.
            StringBuilder strSql = new StringBuilder();
            //查询
            strSql.Append(GetSelectSQL());
            //关联表
            strSql.Append(GetFromSQL());
            // TabA keeps the first nPageIndex * nPageSize numbered SysIDs. For example, page 3 of
            // size 20 keeps rows 1 to 60, and the later RowIndex > 40 test leaves rows 41 to 60.
            // TOP also lets SQL Server accept the Order By inside the derived table. A page index
            // of 0 gives TOP 0 and an empty list.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number requires an Order By expression, so an empty strSort falls back to SysID
            // (GetOrderSQL is empty).
            strSql.Append(" TR_TrainerFee.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "TR_TrainerFee.SysID") + " ) As RowIndex ");

            //关联表
            strSql.Append(GetFromSQL());
            //固定关联条件
            strSql.Append(GetWhereSQL());
            //查询条件
            if (strWhere.Trim() != "")
            {
                // The caller's filter and its parameters apply only inside TabA; the outer query
                // repeats just the fixed GetWhereSQL conditions.
                strSql.Append(" " + strWhere);
            }

            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(GetWhereSQL());
            // The outer rows are matched back to TabA by SysID, and the final Order By
            // TabA.RowIndex restores the requested sort, since the outer join itself gives no
            // order.
            strSql.Append(" And TR_TrainerFee.SysID = TabA.SysID ");
            //分页条件
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            //排序
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet dsResult = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<TRTrainerFeeInfo> listResult = new List<TRTrainerFeeInfo>();
            foreach (DataRow drRow in dsResult.Tables[0].Rows)
            {
                listResult.Add(TransData(drRow));
            }

            return listResult;
        }

        /// <summary>
        /// 转换实体
        /// </summary>
        public TRTrainerFeeInfo TransData(DataRow drRow)
        {
            // Maps one row from a query built on GetSelectSQL. DBNull turns into an empty string
            // through ToString, so each nullable column is parsed only when that text is
            // non-empty; otherwise the model's default is left in place.
            TRTrainerFeeInfo model = new TRTrainerFeeInfo();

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
            if (drRow["Trainer"].ToString() != "")
            {
                model.Trainer = Guid.Parse(drRow["Trainer"].ToString());
            }
            if (drRow["Course"].ToString() != "")
            {
                model.Course = Guid.Parse(drRow["Course"].ToString());
            }
            // A flag becomes true only for "Y" in either case; "N", NULL or any other text becomes
            // false, so a null flag in the table reads back as false.
            if (drRow["IsSign"].ToString() != ""
                && drRow["IsSign"].ToString().ToUpper() == "Y")
            {
                model.IsSign = true;
            }
            else
            {
                model.IsSign = false;
            }
            if (drRow["IsFee"].ToString() != "" 
                && drRow["IsFee"].ToString().ToUpper() == "Y")
            {
                model.IsFee = true;
            }
            else
            {
                model.IsFee = false;
            }
            if (drRow["FeeValue"].ToString() != "")
            {
                model.FeeValue = decimal.Parse(drRow["FeeValue"].ToString());
            }
            // Project is read here, but Add and Update do not write it, so its value comes only
            // from what the table already holds.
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
            // Text columns are copied without a check, so a NULL Computer, ComputerIP, CreateBy,
            // ModifyBy or Remark arrives as an empty string.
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

            // Next the joined display fields are filled. That step reads the TrainerNo,
            // TrainerName and CourseName columns, which only GetSelectSQL supplies, so a DataRow
            // from another query would make the DataRow indexer throw on those names.
            TransData(model, drRow);

            return model;
        }

        /// <summary>
        /// 缓存策略
        /// </summary>
        private CacheItemPolicy GetTRTrainerFeeInfoPolicy()
        {
            // Passes the single table name TR_TrainerFee to DBHelpSQL.GetCacheItemPolicy and
            // returns its result.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "TR_TrainerFee" });
        }

        /// <summary>
        /// 转换实体
        /// </summary>
        private void TransData(TRTrainerFeeInfo model, DataRow drRow)
        {
            // These names match the aliases TrainerNo and TrainerName given to HR_Emp.EmpNo and
            // HR_Emp.EmpName in GetSelectSQL.
            model.TrainerNo = drRow["TrainerNo"].ToString();
            model.TrainerName = drRow["TrainerName"].ToString();
            model.CourseName = drRow["CourseName"].ToString();
        }

        /// <summary>
        /// 获得查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry pairs a caller-facing name with the qualified column used in SQL. The
            // real column is needed, not the alias, because a Where clause cannot refer to a
            // Select alias, so TrainerNo maps to HR_Emp.EmpNo. The ModifyDay entry also carries
            // the yyyy-MM-dd format for its date type.
            return new List<HTQueryField>()
            {
                new HTQueryField("TrainerNo"
                                        , "HR_Emp.EmpNo"
                                        , HTQueryFieldType.String
                                        , "教练编号")
                ,new HTQueryField("TrainerName"
                                        , "HR_Emp.EmpName"
                                        , HTQueryFieldType.String
                                        , "教练名称")
                ,new HTQueryField("CourseName"
                                        , "TR_Course.CourseName"
                                        , HTQueryFieldType.String
                                        , "课程名称")
                ,new HTQueryField("CreateBy"
                                        , "TR_TrainerFee.CreateBy"
                                        , HTQueryFieldType.String
                                        , "操作员")
                ,new HTQueryField("ModifyBy"
                                        , "TR_TrainerFee.ModifyBy"
                                        , HTQueryFieldType.String
                                        , "操作员")
                ,new HTQueryField("ModifyDay"
                                        , "TR_TrainerFee.ModifyDay"
                                        , HTQueryFieldType.Date
                                        , "操作日期"
                                        , "yyyy-MM-dd")
                ,new HTQueryField("Remark"
                                        , "TR_TrainerFee.Remark"
                                        , HTQueryFieldType.String
                                        , "备注")
            };
        }
        /// <summary>
        /// 获得排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Only CourseName is offered as a sort choice, mapped to the qualified TR_Course
            // column.
            return new List<HTSortField>()
            {
                new HTSortField("CourseName"
                                        , "TR_Course.CourseName"
                                        , "课程名称")
            };
        }

        /// <summary>
        /// 查询SQL
        /// </summary>
        private string GetSelectSQL()
        {
            // Every column name that TransData reads must appear here, either as a column or as an
            // alias.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" TR_TrainerFee.SysID ");
            strSql.Append(" ,TR_TrainerFee.RowStatus ");
            strSql.Append(" ,TR_TrainerFee.RowUDTime ");
            strSql.Append(" ,TR_TrainerFee.Trainer ");
            strSql.Append(" ,TR_TrainerFee.Course ");
            strSql.Append(" ,TR_TrainerFee.IsSign ");
            strSql.Append(" ,TR_TrainerFee.IsFee ");
            strSql.Append(" ,TR_TrainerFee.FeeValue ");
            strSql.Append(" ,TR_TrainerFee.Project ");
            strSql.Append(" ,TR_TrainerFee.Part ");
            strSql.Append(" ,TR_TrainerFee.Shop ");
            strSql.Append(" ,TR_TrainerFee.Computer ");
            strSql.Append(" ,TR_TrainerFee.ComputerIP ");
            strSql.Append(" ,TR_TrainerFee.CreateBy ");
            strSql.Append(" ,TR_TrainerFee.CreateDay ");
            strSql.Append(" ,TR_TrainerFee.ModifyBy ");
            strSql.Append(" ,TR_TrainerFee.ModifyDay ");
            strSql.Append(" ,TR_TrainerFee.Remark ");
            strSql.Append(" ,TR_Course.CourseName ");
            strSql.Append(" ,HR_Emp.EmpNo As TrainerNo ");
            strSql.Append(" ,HR_Emp.EmpName As TrainerName ");
            return strSql.ToString();
        }

        /// <summary>
        /// from SQL
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Comma-separated tables form a cross product that GetWhereSQL narrows into inner
            // joins; any query using this From without GetWhereSQL would return every combination.
            strSql.Append(" From TR_TrainerFee ,TR_Course ,HR_Emp ");
            return strSql.ToString();
        }

        /// <summary>
        /// Where SQL
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strWhere = new StringBuilder();
            // Keeps Normal rows only and requires Trainer to match an HR_Emp row and Course a
            // TR_Course row, so a fee whose trainer or course is null or missing is left out of
            // all reads and counts. The text opens with Where, so any appended filter starts with
            // And.
            strWhere.Append(" Where TR_TrainerFee.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strWhere.Append(" And TR_TrainerFee.Trainer = HR_Emp.SysID ");
            strWhere.Append(" And TR_TrainerFee.Course = TR_Course.SysID ");
            return strWhere.ToString();
        }

        /// <summary>
        /// 排序SQL
        /// </summary>
        private string GetOrderSQL()
        {
            // Returns an empty string, which leaves unpaged queries without a caller sort with no
            // Order By at all.
            StringBuilder strSorting = new StringBuilder();
            return strSorting.ToString();
        }

        #endregion  BasicMethod
    }
}
