/*
 * Reads and writes payment voucher rows in the GL_PayVoucher table through DBHelpSQL, and every
 * list or single-record read joins each voucher to its GL_PayMode row. Each read query is built
 * from GetSelectSQL, GetFromSQL and GetWhereSQL, plus either a caller's sort or GetOrderSQL, with
 * optional filter and sort fragments that DALQuerySort.Analyse builds from query and sort
 * descriptors. TransData turns each result row into a model. Delete only flags RowStatus, which
 * Exists and every read then exclude, while Remove drops the row. Add and Update fill their
 * parameters by position, so each parameter array and its assignment lines must stay in the same
 * order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.Caching;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;


namespace MIROVIA.DALSQL
{
    /// <summary>
	/// 付款凭证的数据访问层
    /// </summary>
    [DBInfo("GL_PayVoucher")]
    public class DALGLPayVoucher : IDALGLPayVoucher
    {
        #region 基类操作
        #region  成员方法
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="sysID">记录号</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            // Counts matching rows rather than fetching them, and only rows still in the normal
            // row status are counted, so a voucher flagged by Delete reports as not existing even
            // though Remove has not run.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From GL_PayVoucher");
            // The status value is written into the SQL text as an integer taken from the enum, not
            // passed as a parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters =	{
					new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)            };
            parameters[0].Value = sysID;

            // The count query and its single parameter go to DBHelpSQL.Exists, which produces the
            // boolean result.
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="model">实体</param>
        public void Add(GLPayVoucherInfo model)
        {
            // Builds one Insert whose column list and value list must line up one to one: 21
            // parameters followed by four server-side values for RowStatus, RowUDTime, CreateDay
            // and ModifyDay. Project is not written here, so a new row leaves that column to the
            // table's default.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into GL_PayVoucher( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,PayVoucherName ");
            strSql.Append(" ,PayMode ");
            strSql.Append(" ,IsVerify ");
            strSql.Append(" ,IsActive ");
            strSql.Append(" ,MoneyValue ");
            strSql.Append(" ,StartDay ");
            strSql.Append(" ,EndDay ");
            strSql.Append(" ,PreFix ");
            strSql.Append(" ,SufFix ");
            strSql.Append(" ,RandNum ");
            strSql.Append(" ,StartNo ");
            strSql.Append(" ,EndNo ");
            strSql.Append(" ,NoLen ");
            strSql.Append(" ,InvalidNo ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,VerifyBy ");
            strSql.Append(" ,VerifyDay ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ");
            strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");
            strSql.Append(" ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@PayVoucherName ");
            strSql.Append(" ,@PayMode ");
            strSql.Append(" ,@IsVerify ");
            strSql.Append(" ,@IsActive ");
            strSql.Append(" ,@MoneyValue ");
            strSql.Append(" ,@StartDay ");
            strSql.Append(" ,@EndDay ");
            strSql.Append(" ,@PreFix ");
            strSql.Append(" ,@SufFix ");
            strSql.Append(" ,@RandNum ");
            strSql.Append(" ,@StartNo ");
            strSql.Append(" ,@EndNo ");
            strSql.Append(" ,@NoLen ");
            strSql.Append(" ,@InvalidNo ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@VerifyBy ");
            strSql.Append(" ,@VerifyDay ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // New rows always start in the normal status, whatever RowStatus the model carries.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // These three GetDate() calls fill RowUDTime, CreateDay and ModifyDay from the
            // database server clock, in that order, so any CreateDay or ModifyDay on the model is
            // ignored.
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The order of this array is the order in which the nIndex lines below assign values.
            // Inserting a parameter here without a matching line in the same place would shift
            // every later value into the wrong parameter.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@PayVoucherName",SqlDbType.NVarChar,50)
					,new SqlParameter("@PayMode",SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@IsVerify",SqlDbType.Char,1)
					,new SqlParameter("@IsActive",SqlDbType.Char,1)
					,new SqlParameter("@MoneyValue",SqlDbType.Money,8)
					,new SqlParameter("@StartDay",SqlDbType.DateTime)
					,new SqlParameter("@EndDay",SqlDbType.DateTime)
					,new SqlParameter("@PreFix",SqlDbType.VarChar,50)
					,new SqlParameter("@SufFix",SqlDbType.VarChar,50)
					,new SqlParameter("@RandNum",SqlDbType.Int,4)
					,new SqlParameter("@StartNo",SqlDbType.Int,4)
					,new SqlParameter("@EndNo",SqlDbType.Int,4)
					,new SqlParameter("@NoLen",SqlDbType.Int,4)
					,new SqlParameter("@InvalidNo",SqlDbType.VarChar,50)
					,new SqlParameter("@Part",SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@CreateBy",SqlDbType.NVarChar,50)
					,new SqlParameter("@VerifyBy",SqlDbType.NVarChar,50)
					,new SqlParameter("@VerifyDay",SqlDbType.DateTime)
					,new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)
					,new SqlParameter("@Remark",SqlDbType.NVarChar,200)
                        };

            // nIndex walks the parameter array from 0 to 20, one step per line. Each line maps a
            // value whose ToString() is empty to DBNull: a nullable with no value prints as "", so
            // a null StartDay is stored as NULL, and an empty Remark is stored as NULL rather than
            // as an empty string.
            int nIndex = 0;
            if (model.SysID.ToString() != "") { parameters[nIndex++].Value = model.SysID; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.PayVoucherName.ToString() != "") { parameters[nIndex++].Value = model.PayVoucherName; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.PayMode.ToString() != "") { parameters[nIndex++].Value = model.PayMode; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            // IsVerify and IsActive serve as ternary conditions, so they are plain bools and never
            // print as empty. They therefore always store 'Y' or 'N' and never take the DBNull
            // branch.
            if (model.IsVerify.ToString() != "") { parameters[nIndex++].Value = (model.IsVerify) ? "Y" : "N"; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.IsActive.ToString() != "") { parameters[nIndex++].Value = (model.IsActive) ? "Y" : "N"; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.MoneyValue.ToString() != "") { parameters[nIndex++].Value = model.MoneyValue; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.StartDay.ToString() != "") { parameters[nIndex++].Value = model.StartDay; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.EndDay.ToString() != "") { parameters[nIndex++].Value = model.EndDay; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.PreFix.ToString() != "") { parameters[nIndex++].Value = model.PreFix; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.SufFix.ToString() != "") { parameters[nIndex++].Value = model.SufFix; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.RandNum.ToString() != "") { parameters[nIndex++].Value = model.RandNum; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.StartNo.ToString() != "") { parameters[nIndex++].Value = model.StartNo; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.EndNo.ToString() != "") { parameters[nIndex++].Value = model.EndNo; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.NoLen.ToString() != "") { parameters[nIndex++].Value = model.NoLen; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.InvalidNo.ToString() != "") { parameters[nIndex++].Value = model.InvalidNo; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.Part.ToString() != "") { parameters[nIndex++].Value = model.Part; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.CreateBy.ToString() != "") { parameters[nIndex++].Value = model.CreateBy; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.VerifyBy.ToString() != "") { parameters[nIndex++].Value = model.VerifyBy; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.VerifyDay.ToString() != "") { parameters[nIndex++].Value = model.VerifyDay; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.ModifyBy.ToString() != "") { parameters[nIndex++].Value = model.ModifyBy; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.Remark.ToString() != "") { parameters[nIndex++].Value = model.Remark; } else { parameters[nIndex++].Value = System.DBNull.Value; }

            // The affected-row count from ExecSQL is not examined here, so the caller gets no
            // confirmation that a row was inserted.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="model">实体</param>
        public bool Update(GLPayVoucherInfo model)
        {
            // Rewrites every editable column of one voucher by SysID. CreateBy, CreateDay, Part,
            // Project and RowStatus are left untouched. RowUDTime and ModifyDay again come from
            // the server clock.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_PayVoucher Set ");
            strSql.Append(" PayVoucherName = @PayVoucherName ");
            strSql.Append(" ,PayMode = @PayMode ");
            strSql.Append(" ,IsVerify = @IsVerify ");
            strSql.Append(" ,IsActive = @IsActive ");
            strSql.Append(" ,MoneyValue = @MoneyValue ");
            strSql.Append(" ,StartDay = @StartDay ");
            strSql.Append(" ,EndDay = @EndDay ");
            strSql.Append(" ,PreFix = @PreFix ");
            strSql.Append(" ,SufFix = @SufFix ");
            strSql.Append(" ,RandNum = @RandNum ");
            strSql.Append(" ,StartNo = @StartNo ");
            strSql.Append(" ,EndNo = @EndNo ");
            strSql.Append(" ,NoLen = @NoLen ");
            strSql.Append(" ,InvalidNo = @InvalidNo ");
            strSql.Append(" ,VerifyBy = @VerifyBy ");
            strSql.Append(" ,VerifyDay = @VerifyDay ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The filter is on SysID alone, with no RowStatus check, so a voucher already flagged
            // by Delete can still be updated.
            strSql.Append(" Where SysID = @SysID");

            // Same layout as in Add but without @Part and @CreateBy. The nIndex lines below skip
            // those two fields to stay aligned with this array.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@PayVoucherName",SqlDbType.NVarChar,50)
					,new SqlParameter("@PayMode",SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@IsVerify",SqlDbType.Char,1)
					,new SqlParameter("@IsActive",SqlDbType.Char,1)
					,new SqlParameter("@MoneyValue",SqlDbType.Money,8)
					,new SqlParameter("@StartDay",SqlDbType.DateTime)
					,new SqlParameter("@EndDay",SqlDbType.DateTime)
					,new SqlParameter("@PreFix",SqlDbType.VarChar,50)
					,new SqlParameter("@SufFix",SqlDbType.VarChar,50)
					,new SqlParameter("@RandNum",SqlDbType.Int,4)
					,new SqlParameter("@StartNo",SqlDbType.Int,4)
					,new SqlParameter("@EndNo",SqlDbType.Int,4)
					,new SqlParameter("@NoLen",SqlDbType.Int,4)
					,new SqlParameter("@InvalidNo",SqlDbType.VarChar,50)
					,new SqlParameter("@VerifyBy",SqlDbType.NVarChar,50)
					,new SqlParameter("@VerifyDay",SqlDbType.DateTime)
					,new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)
					,new SqlParameter("@Remark",SqlDbType.NVarChar,200)
                        };

            // Same empty-to-DBNull mapping as in Add. SysID is filled first because the array
            // starts with @SysID, even though the SQL uses it only in the Where clause.
            int nIndex = 0;
            if (model.SysID.ToString() != "") { parameters[nIndex++].Value = model.SysID; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.PayVoucherName.ToString() != "") { parameters[nIndex++].Value = model.PayVoucherName; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.PayMode.ToString() != "") { parameters[nIndex++].Value = model.PayMode; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.IsVerify.ToString() != "") { parameters[nIndex++].Value = (model.IsVerify) ? "Y" : "N"; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.IsActive.ToString() != "") { parameters[nIndex++].Value = (model.IsActive) ? "Y" : "N"; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.MoneyValue.ToString() != "") { parameters[nIndex++].Value = model.MoneyValue; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.StartDay.ToString() != "") { parameters[nIndex++].Value = model.StartDay; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.EndDay.ToString() != "") { parameters[nIndex++].Value = model.EndDay; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.PreFix.ToString() != "") { parameters[nIndex++].Value = model.PreFix; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.SufFix.ToString() != "") { parameters[nIndex++].Value = model.SufFix; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.RandNum.ToString() != "") { parameters[nIndex++].Value = model.RandNum; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.StartNo.ToString() != "") { parameters[nIndex++].Value = model.StartNo; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.EndNo.ToString() != "") { parameters[nIndex++].Value = model.EndNo; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.NoLen.ToString() != "") { parameters[nIndex++].Value = model.NoLen; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.InvalidNo.ToString() != "") { parameters[nIndex++].Value = model.InvalidNo; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.VerifyBy.ToString() != "") { parameters[nIndex++].Value = model.VerifyBy; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.VerifyDay.ToString() != "") { parameters[nIndex++].Value = model.VerifyDay; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.ModifyBy.ToString() != "") { parameters[nIndex++].Value = model.ModifyBy; } else { parameters[nIndex++].Value = System.DBNull.Value; }
            if (model.Remark.ToString() != "") { parameters[nIndex++].Value = model.Remark; } else { parameters[nIndex++].Value = System.DBNull.Value; }

            // Returns true when ExecSQL reports more than zero affected rows, so an unknown SysID
            // yields false rather than an exception.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 作废一条记录
        /// </summary>
        /// <param name="model">实体</param>
        public bool Delete(GLPayVoucherInfo model)
        {
            // Soft delete. The row stays in the table with a changed RowStatus, and because Exists
            // and GetWhereSQL accept only the normal status, it disappears from every read in this
            // class.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_PayVoucher Set ");
            // The delete status is inlined as an integer, just as the normal status is elsewhere.
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)
                        };

            // Unlike Add and Update, these values are assigned directly, with no empty-to-DBNull
            // mapping.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            // True when at least one row was flagged. Flagging a row that is already deleted still
            // counts, because the filter is SysID only.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }


        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="sysID">记录号</param>
        public bool Remove(Guid? sysID)
        {
            // Physically removes the row whatever its RowStatus, unlike Delete. True when a row
            // was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete GL_PayVoucher  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="sysID">记录号</param>
        public GLPayVoucherInfo GetModel(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            // The fragment begins with And because the list query appends it directly after the
            // Where clause from GetWhereSQL. The table-qualified column keeps it unambiguous in
            // the two-table join.
            strSql.Append(" And GL_PayVoucher.SysID = @SysID ");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
                        };
            parameters[0].Value = sysID;

            // An empty sort falls back to GetOrderSQL. Since SysID should select at most one row,
            // the order matters little here.
            List<GLPayVoucherInfo> listData = GetModelList(strSql.ToString(), "", parameters);
            // Returns the first match, or null when the voucher is absent, soft-deleted, or its
            // PayMode has no matching GL_PayMode row, because the join in GetWhereSQL drops such
            // vouchers.
            if (listData.Count > 0)
            {
                return listData[0];
            }

            return null;
        }

        /// <summary>
        /// 得到全部数据列表
        /// </summary>
        /// <returns></returns>
        public List<GLPayVoucherInfo> GetModelAll()
        {
            // No extra filter, so this returns every normal-status voucher that joins to a pay
            // mode, newest ModifyDay first.
            return this.GetModelList("", "");
        }

        /// <summary>
        /// 按查询条件获取数据列表
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns></returns>
        public List<GLPayVoucherInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills these two builders and the parameter list from the
            // descriptors. The where text it produces is appended after GetWhereSQL, so it has to
            // begin with a connective such as And.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, parameters);
            return GetModelList(strWhere.ToString(), strSort.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 按查询方案查询数据量
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Counts with the same base join and status filter as the lists, so a count taken with
            // the same listQuery matches the number of rows the unpaged list would return.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            // This overload of Analyse takes no sort list, since ordering has no effect on a
            // count.
            DALQuerySort.Analyse(listQuery, strWhere, parameters);
            return GetModelCount(strWhere.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 按查询条件获取数据列表
        /// </summary>
        /// <param name="nPageIndex">当前页序号，从1开始</param>
        /// <param name="nPageSize">每页含有的记录数</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns></returns>
        public List<GLPayVoucherInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, parameters);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 按查询条件获取数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strSort">排序条件</param>
        /// <param name="sqlParameters">查询参数列表</param>
        /// <returns></returns>
        private List<GLPayVoucherInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Assembles Select, From, the base Where, an optional caller filter, then one Order By
            // clause. GetOrderSQL already contains the words Order By, which is why only the
            // caller's sort gets the prefix here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // Trim() means a blank or whitespace-only filter adds nothing. A null strWhere would
            // throw here, so callers pass "" rather than null.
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

            // Only the first table of the returned DataSet is read, and each row goes through
            // TransData.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<GLPayVoucherInfo> listData = new List<GLPayVoucherInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listData.Add(TransData(dr));
            }

            return listData;
        }

        /// <summary>
        /// 按查询方案查询数据量
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="sqlParameters">查询参数列表</param>
        /// <returns></returns>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Reuses the From and base Where of the list query so the join and the status filter
            // stay identical, but adds no Order By.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // Count(1) yields a SQL int, so the scalar from GetObject unboxes directly to int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 按查询条件获取数据列表
        /// </summary>
        /// <param name="nPageIndex">当前页序号，从1开始</param>
        /// <param name="nPageSize">每页含有的记录数</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strSort">排序条件</param>
        /// <param name="sqlParameters">查询参数列表</param>
        /// <returns></returns>
        private List<GLPayVoucherInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Pages on the server with a derived table TabA. The inner query numbers the filtered,
            // sorted vouchers with Row_Number and keeps the first nPageIndex*nPageSize SysIDs. The
            // outer query joins TabA back by SysID and keeps RowIndex values above
            // (nPageIndex-1)*nPageSize. Example: page 3 of size 20 takes Top 60 and keeps RowIndex
            // 41 to 60. Page 0 yields Top 0 and so an empty list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());

            //用SQL语句分页
            strSql.Append(" ," + "( Select Top " + (nPageIndex * nPageSize).ToString());
            // The inner query returns only SysID and RowIndex. The full columns come from the
            // outer select, which is why the outer query must join on SysID.
            strSql.Append(" GL_PayVoucher.SysID ");
            // Row_Number needs an Order By, so an empty strSort falls back to the default order. The
            // numbering, and so the page contents, follow that sort.
            strSql.Append("," + "Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The inner query repeats the From, base Where and caller filter. Any @ parameters in
            // strWhere are therefore referenced only inside TabA, and the same sqlParameters array
            // serves the whole statement.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // SQL Server accepts Order By inside a derived table only together with Top. Here it
            // decides which rows fall within the Top count.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer Where repeats the join condition and the status filter for the outer
            // copies of the two tables, so the page rows are also restricted to normal-status
            // vouchers with a pay mode.
            strSql.Append(GetWhereSQL());

            strSql.Append(" And GL_PayVoucher.SysID = TabA.SysID ");
            // The lower bound is exclusive. With the Top bound above, each page holds at most
            // nPageSize rows, and a page past the last row comes back empty.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");

            // The outer Order By on TabA.RowIndex keeps the page rows in the same order as the
            // requested sort.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<GLPayVoucherInfo> listData = new List<GLPayVoucherInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listData.Add(TransData(dr));
            }

            return listData;
        }

        #endregion

        #endregion

        #region 自动生成的代码
        /// <summary>
        /// 根据DataRow的数据值，返回相应的Model实体
        /// 所有的数据库操作返回Model实体的代码都调用该函数
        /// 设计该函数的原因是：所有的功能都用一个函数实现，便于扩展时的维护
        /// </summary>
        /// <param name="drRow">数据行</param>
        /// <returns></returns>
        public GLPayVoucherInfo TransData(DataRow drRow)
        {
            // Converts one row into a model by reading each column as text. DBNull prints as "",
            // so nullable fields stay null and string fields become "" when the column is NULL.
            // Every column read here must be present in the row, which holds for rows produced by
            // GetSelectSQL.
            GLPayVoucherInfo model = new GLPayVoucherInfo();
            // Guids, numbers and dates are round-tripped through their string forms and parsed
            // back, so a non-empty value that fails to parse throws rather than being skipped.
            if (drRow["SysID"].ToString() != "") { model.SysID = new Guid?(Guid.Parse(drRow["SysID"].ToString())); }
            if (drRow["RowStatus"].ToString() != "") { model.RowStatus = int.Parse(drRow["RowStatus"].ToString()); }
            if (drRow["RowUDTime"].ToString() != "") { model.RowUDTime = new DateTime?(DateTime.Parse(drRow["RowUDTime"].ToString())); }
            model.PayVoucherName = drRow["PayVoucherName"].ToString();
            if (drRow["PayMode"].ToString() != "") { model.PayMode = new Guid?(Guid.Parse(drRow["PayMode"].ToString())); }
            // Only 'Y' in either case counts as true. 'N', NULL, or any other text all become
            // false.
            model.IsVerify = (drRow["IsVerify"].ToString() != "" && drRow["IsVerify"].ToString().ToUpper() == "Y") ? true : false;
            model.IsActive = (drRow["IsActive"].ToString() != "" && drRow["IsActive"].ToString().ToUpper() == "Y") ? true : false;
            if (drRow["MoneyValue"].ToString() != "") { model.MoneyValue = decimal.Parse(drRow["MoneyValue"].ToString()); }
            if (drRow["StartDay"].ToString() != "") { model.StartDay = new DateTime?(DateTime.Parse(drRow["StartDay"].ToString())); }
            if (drRow["EndDay"].ToString() != "") { model.EndDay = new DateTime?(DateTime.Parse(drRow["EndDay"].ToString())); }
            model.PreFix = drRow["PreFix"].ToString();
            model.SufFix = drRow["SufFix"].ToString();
            if (drRow["RandNum"].ToString() != "") { model.RandNum = int.Parse(drRow["RandNum"].ToString()); }
            if (drRow["StartNo"].ToString() != "") { model.StartNo = int.Parse(drRow["StartNo"].ToString()); }
            if (drRow["EndNo"].ToString() != "") { model.EndNo = int.Parse(drRow["EndNo"].ToString()); }
            if (drRow["NoLen"].ToString() != "") { model.NoLen = int.Parse(drRow["NoLen"].ToString()); }
            model.InvalidNo = drRow["InvalidNo"].ToString();
            // Project is read here even though Add and Update never write it, so its value comes
            // only from whatever else fills the column.
            if (drRow["Project"].ToString() != "") { model.Project = new Guid?(Guid.Parse(drRow["Project"].ToString())); }
            if (drRow["Part"].ToString() != "") { model.Part = new Guid?(Guid.Parse(drRow["Part"].ToString())); }
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "") { model.CreateDay = new DateTime?(DateTime.Parse(drRow["CreateDay"].ToString())); }
            model.VerifyBy = drRow["VerifyBy"].ToString();
            if (drRow["VerifyDay"].ToString() != "") { model.VerifyDay = new DateTime?(DateTime.Parse(drRow["VerifyDay"].ToString())); }
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "") { model.ModifyDay = new DateTime?(DateTime.Parse(drRow["ModifyDay"].ToString())); }
            model.Remark = drRow["Remark"].ToString();
            // The private overload adds the pay-mode columns from the join. The row must therefore
            // contain PayModeName, PayModeType and PayRate, or the DataRow indexer throws.
            this.TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 禁用未使用的凭证明细
        /// </summary>
        /// <param name="model">付款凭证</param>
        public void DisableData(GLPayVoucherInfo model)
        {
            // Acts on GL_PayVoucherDetail, not on the voucher itself. It deactivates only this
            // voucher's detail rows that have IsUse = 'N', so detail rows already in use keep
            // their IsActive value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update GL_PayVoucherDetail Set ");
            strSql.Append(" IsActive = 'N'");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The 'Y'/'N' literals match the character encoding that Add and Update use for flags.
            strSql.Append(" Where IsUse = 'N' ");
            strSql.Append(" And PayVoucher = @SysID");

            SqlParameter[] parameters = {
					new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)
					,new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)
                        };

            // Only SysID and ModifyBy are taken from the model. How many detail rows changed is
            // not reported.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 建立数据缓冲策略
        /// </summary>
        private CacheItemPolicy GetGLPayVoucherInfoPolicy()
        {
            // Lists both tables that the select reads, the voucher table and the joined pay-mode
            // table, and hands them to DBHelpSQL.GetCacheItemPolicy so a cached result can be tied
            // to both.
            List<string> listTables = new List<string>() { "GL_PayMode", "GL_PayVoucher" };
            return DBHelpSQL.GetCacheItemPolicy(listTables);
        }

        private void TransData(GLPayVoucherInfo model, DataRow drRow)
        {
            // Fills the fields that come from GL_PayMode through the join. Each column name has to
            // match an alias produced by GetSelectSQL.
            model.PayModeName = drRow["PayModeName"].ToString();
            if (drRow["PayModeType"].ToString() != "") { model.PayModeType = int.Parse(drRow["PayModeType"].ToString()); }
            if (drRow["PayRate"].ToString() != "") { model.PayRate = decimal.Parse(drRow["PayRate"].ToString()); }
        }
        /// <summary>
        /// 获取查询条件的列表
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            // Maps each query key to the qualified column that DALQuerySort.Analyse can place in a
            // filter. PayModeName points at GL_PayMode and still works because every filtered
            // query runs over the join. Date fields carry a yyyy-MM-dd format, and IsVerify is a
            // string field whose stored values are 'Y' and 'N'.
            List<HTQueryField> listQuery = new List<HTQueryField>()
            {
                new HTQueryField("VerifyDay", "GL_PayVoucher.VerifyDay", HTQueryFieldType.Date, "审核时间", "yyyy-MM-dd"),
                new HTQueryField("ModifyDay", "GL_PayVoucher.ModifyDay", HTQueryFieldType.Date, "操作时间", "yyyy-MM-dd"),
                new HTQueryField("StartDay", "GL_PayVoucher.StartDay", HTQueryFieldType.Date, "启用时间", "yyyy-MM-dd"),
                new HTQueryField("EndDay", "GL_PayVoucher.EndDay", HTQueryFieldType.Date, "停用时间", "yyyy-MM-dd"),
                new HTQueryField("PayModeName", "GL_PayMode.PayModeName", HTQueryFieldType.String, "付款方式"),
                new HTQueryField("PayVoucherName", "GL_PayVoucher.PayVoucherName", HTQueryFieldType.String, "付款凭证"),
                new HTQueryField("IsVerify", "GL_PayVoucher.IsVerify", HTQueryFieldType.String, "是否审核"),
                new HTQueryField("PreFix", "GL_PayVoucher.PreFix", HTQueryFieldType.String, "前缀"),
                new HTQueryField("SufFix", "GL_PayVoucher.SufFix", HTQueryFieldType.String, "后缀"),
                new HTQueryField("CreateBy", "GL_PayVoucher.CreateBy", HTQueryFieldType.String, "操作员"),
                new HTQueryField("ModifyBy", "GL_PayVoucher.ModifyBy", HTQueryFieldType.String, "操作员"),
                new HTQueryField("Remark", "GL_PayVoucher.Remark", HTQueryFieldType.String, "备注"),
            };
            return listQuery;
        }

        /// <summary>
        /// 获取排序条件的列表
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            // ModifyDay is the only sortable field offered, which matches the default descending
            // ModifyDay order in GetOrderSQL.
            List<HTSortField> listSort = new List<HTSortField>()
            {
                new HTSortField("ModifyDay", "GL_PayVoucher.ModifyDay", "操作日期"),
            };
            return listSort;
        }

        /// <summary>
        /// 获取查询语句
        /// </summary>        
        private string GetSelectSQL()
        {
            // Column names here must match the ones TransData reads, including the three
            // GL_PayMode columns. Dropping one makes TransData throw, and adding one has no effect
            // until TransData reads it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" GL_PayVoucher.SysID ");
            strSql.Append(" ,GL_PayVoucher.RowStatus ");
            strSql.Append(" ,GL_PayVoucher.RowUDTime ");
            strSql.Append(" ,GL_PayVoucher.PayVoucherName ");
            strSql.Append(" ,GL_PayVoucher.PayMode ");
            strSql.Append(" ,GL_PayVoucher.IsVerify ");
            strSql.Append(" ,GL_PayVoucher.IsActive ");
            strSql.Append(" ,GL_PayVoucher.MoneyValue ");
            strSql.Append(" ,GL_PayVoucher.StartDay ");
            strSql.Append(" ,GL_PayVoucher.EndDay ");
            strSql.Append(" ,GL_PayVoucher.PreFix ");
            strSql.Append(" ,GL_PayVoucher.SufFix ");
            strSql.Append(" ,GL_PayVoucher.RandNum ");
            strSql.Append(" ,GL_PayVoucher.StartNo ");
            strSql.Append(" ,GL_PayVoucher.EndNo ");
            strSql.Append(" ,GL_PayVoucher.NoLen ");
            strSql.Append(" ,GL_PayVoucher.InvalidNo ");
            strSql.Append(" ,GL_PayVoucher.Project ");
            strSql.Append(" ,GL_PayVoucher.Part ");
            strSql.Append(" ,GL_PayVoucher.CreateBy ");
            strSql.Append(" ,GL_PayVoucher.CreateDay ");
            strSql.Append(" ,GL_PayVoucher.VerifyBy ");
            strSql.Append(" ,GL_PayVoucher.VerifyDay ");
            strSql.Append(" ,GL_PayVoucher.ModifyBy ");
            strSql.Append(" ,GL_PayVoucher.ModifyDay ");
            strSql.Append(" ,GL_PayVoucher.Remark ");
            strSql.Append(" ,GL_PayMode.PayModeName ");
            strSql.Append(" ,GL_PayMode.PayModeType ");
            strSql.Append(" ,GL_PayMode.PayRate ");
            return strSql.ToString();
        }

        /// <summary>
        /// 获取数据源SQL
        /// </summary>        
        private string GetFromSQL()
        {
            // Lists both tables comma-separated with no On clause. The join condition lives in
            // GetWhereSQL, so the two must always be used together, or the query returns every
            // voucher paired with every pay mode.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From GL_PayVoucher ,GL_PayMode ");
            return strSql.ToString();
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>        
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // This text opens with Where, so every fragment appended after it, including
            // GetModel's and DALQuerySort's, must start with And or another connective.
            strSql.Append(" Where GL_PayVoucher.PayMode = GL_PayMode.SysID ");
            // Restricts every read to normal-status rows, which is how the soft delete in Delete
            // hides records.
            strSql.Append(" And GL_PayVoucher.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 获取排序条件
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Includes the Order By keyword itself, so it can be appended as a whole clause or
            // placed inside Row_Number() Over (...) without an extra prefix.
            strSql.Append(" Order By GL_PayVoucher.ModifyDay Desc ");
            return strSql.ToString();
        }
        #endregion
    }
}
