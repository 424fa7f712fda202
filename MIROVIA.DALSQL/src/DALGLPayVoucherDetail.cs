/*
 * Reads and writes GL_PayVoucherDetail rows through DBHelpSQL using parameterized SQL, and maps
 * joined result rows into GLPayVoucherDetailInfo objects. Every read goes through the private
 * GetModelList or GetModelCount builders. These assemble the select list, a comma join of
 * GL_PayVoucherDetail, GL_PayVoucher and GL_PayMode, and a fixed Where that links the three tables
 * and keeps only detail rows in Normal status; callers add conditions as fragments that begin with
 * And. The public list and count methods turn HTQueryInfo and HTSortInfo lists into such fragments
 * and parameters through DALQuerySort.Analyse. Delete only marks a row with the Delete status,
 * while Remove erases it, and row mapping runs in two steps: the public TransData fills the detail
 * columns, then the private overload fills the voucher and pay mode columns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据层:付款凭证
    /// </summary>
    [DBInfo("GL_PayVoucherDetail")]
    public class DALGLPayVoucherDetail : IDALGLPayVoucherDetail
    {
		#region 基本方法(主键,新增,修改,删除,读取)
        /// <summary>
        /// 查询是否存在记录
        /// </summary>
        /// <param name="sysID"></param>
        /// <returns></returns>
		public bool Exists(Guid? sysID)
		{
			// Counts only rows in Normal status, so a row that Delete has marked reports false
			// even though it is still stored in the table.
			StringBuilder strSql=new StringBuilder();
		    strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From GL_PayVoucherDetail");
			strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
		    strSql.Append(" And SysID = @SysID ");
			SqlParameter[] parameters = { 
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;
			return DBHelpSQL.Exists(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 增加一条记录数据
		/// </summary>
		public void Add(GLPayVoucherDetailInfo model)
		{
			// RowStatus, RowUDTime, CreateDay and ModifyDay are not taken from the model; the
			// status is fixed to Normal and the three times come from the server's GetDate().
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Insert Into GL_PayVoucherDetail( ");
			strSql.Append(" SysID ");
			strSql.Append(" ,PayVoucher ");
			strSql.Append(" ,PayVoucherNo ");
			strSql.Append(" ,IsUse ");
			strSql.Append(" ,IsActive ");
			strSql.Append(" ,PayRecordNo ");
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
			strSql.Append(" ,@PayVoucher ");
			strSql.Append(" ,@PayVoucherNo ");
			strSql.Append(" ,@IsUse ");
			strSql.Append(" ,@IsActive ");
			strSql.Append(" ,@PayRecordNo ");
			strSql.Append(" ,@Part ");
			strSql.Append(" ,@Shop ");
			strSql.Append(" ,@Computer ");
			strSql.Append(" ,@ComputerIP ");
			strSql.Append(" ,@CreateBy ");
			strSql.Append(" ,@ModifyBy ");
			strSql.Append(" ,@Remark ");
			// The status is concatenated as its integer value rather than sent as a parameter, so
			// only the thirteen @ placeholders in the Values list need entries in the parameter
			// array.
			strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ) ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PayVoucher", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PayVoucherNo", SqlDbType.VarChar,50),
					new SqlParameter("@IsUse", SqlDbType.Char,1),
					new SqlParameter("@IsActive", SqlDbType.Char,1),
					new SqlParameter("@PayRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			// nIndex walks the parameter array in the order it is declared, so the if/else blocks
			// below must stay in exactly that order; adding a column means adding a parameter and
			// a block at matching positions, or values land in the wrong placeholders.
			int nIndex = 0;
			// A value whose ToString() yields an empty string, such as a Nullable with no value,
			// is sent as DBNull and leaves the column NULL.
			if (model.SysID.ToString() != "")
			{
				parameters[nIndex++].Value = model.SysID;
			}
			else
			{
				parameters[nIndex++].Value = System.DBNull.Value;
			}
			if (model.PayVoucher.ToString() != "")
			{
				parameters[nIndex++].Value = model.PayVoucher;
			}
			else
			{
				parameters[nIndex++].Value = System.DBNull.Value;
			}
			if (model.PayVoucherNo.ToString() != "")
			{
				parameters[nIndex++].Value = model.PayVoucherNo;
			}
			else
			{
				parameters[nIndex++].Value = System.DBNull.Value;
			}
			if (model.IsUse.ToString() != "")
			{
				// The flag is stored as a one-character code, true as "Y" and false as "N";
				// TransData reads it back by the same convention.
				parameters[nIndex++].Value = model.IsUse == true ? "Y" : "N";
			}
			else
			{
				parameters[nIndex++].Value = System.DBNull.Value;
			}
			if (model.IsActive.ToString() != "")
			{
				parameters[nIndex++].Value = model.IsActive == true ? "Y" : "N";
			}
			else
			{
				parameters[nIndex++].Value = System.DBNull.Value;
			}
			if (model.PayRecordNo.ToString() != "")
			{
				parameters[nIndex++].Value = model.PayRecordNo;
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
			DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条记录数据
		/// </summary>
		public bool Update(GLPayVoucherDetailInfo model)
		{
			// Part, CreateBy, CreateDay and RowStatus are absent from the Set list, so they keep
			// the values Add wrote; RowUDTime and ModifyDay are refreshed from server time.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update GL_PayVoucherDetail Set ");
			strSql.Append(" PayVoucher = @PayVoucher ");
			strSql.Append(" ,PayVoucherNo = @PayVoucherNo ");
			strSql.Append(" ,IsUse = @IsUse ");
			strSql.Append(" ,IsActive = @IsActive ");
			strSql.Append(" ,PayRecordNo = @PayRecordNo ");
			strSql.Append(" ,Shop = @Shop ");
			strSql.Append(" ,Computer = @Computer ");
			strSql.Append(" ,ComputerIP = @ComputerIP ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			// The match is on SysID alone, with no status condition, so a row that Delete has
			// marked is still updated.
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@PayVoucher", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@PayVoucherNo", SqlDbType.VarChar,50),
                    new SqlParameter("@IsUse", SqlDbType.Char,1),
                    new SqlParameter("@IsActive", SqlDbType.Char,1),
                    new SqlParameter("@PayRecordNo", SqlDbType.VarChar,50),
                    new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@Computer", SqlDbType.VarChar,50),
                    new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                    new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			// Same positional filling as in Add, but this array has no Part or CreateBy entries,
			// so the block order here must follow this shorter list.
			int nIndex = 0;
			if (model.SysID.ToString() != "")
			{
				parameters[nIndex++].Value = model.SysID;
			}
			else
			{
				parameters[nIndex++].Value = System.DBNull.Value;
			}
			if (model.PayVoucher.ToString() != "")
			{
				parameters[nIndex++].Value = model.PayVoucher;
			}
			else
			{
				parameters[nIndex++].Value = System.DBNull.Value;
			}
			if (model.PayVoucherNo.ToString() != "")
			{
				parameters[nIndex++].Value = model.PayVoucherNo;
			}
			else
			{
				parameters[nIndex++].Value = System.DBNull.Value;
			}
			if (model.IsUse.ToString() != "")
			{
				parameters[nIndex++].Value = model.IsUse == true ? "Y" : "N";
			}
			else
			{
				parameters[nIndex++].Value = System.DBNull.Value;
			}
			if (model.IsActive.ToString() != "")
			{
				parameters[nIndex++].Value = model.IsActive == true ? "Y" : "N";
			}
			else
			{
				parameters[nIndex++].Value = System.DBNull.Value;
			}
			if (model.PayRecordNo.ToString() != "")
			{
				parameters[nIndex++].Value = model.PayRecordNo;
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
			// The affected-row count from ExecSQL is turned into the result: any count above zero
			// gives true, zero gives false.
			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
		/// <summary>
		/// 更新,假删除一条记录数据
		/// </summary>
		public bool Delete(GLPayVoucherDetailInfo model)
		{
			// Soft delete: the row stays in the table with RowStatus set to Delete, which the
			// Normal filter in Exists and in every read then excludes; the caller's ModifyBy is
			// recorded with the change.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update GL_PayVoucherDetail Set ");
			strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
			// Only SysID and ModifyBy are read from the model; all its other fields are ignored
			// here.
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;
			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
		/// <summary>
		/// 删除一条记录
		/// </summary>
		public bool Remove(Guid? sysID)
		{
			// Physical delete, unlike Delete: the row is removed whatever its RowStatus, so no
			// later update can bring it back.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Delete GL_PayVoucherDetail  ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;
			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}
		/// <summary>
		/// 获取唯一记录的实体数据
		/// </summary>
		public GLPayVoucherDetailInfo GetModel(Guid? sysID)
		{
			// The fragment starts with And because GetWhereSQL has already opened the Where
			// clause.
			StringBuilder strSql=new StringBuilder();
		    strSql.Append(" And GL_PayVoucherDetail.SysID = @SysID ");
			SqlParameter[] parameters = { 
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;
		    // Because this goes through the joined list, a detail row comes back only if its
		    // voucher and pay mode rows join and its status is Normal; otherwise the method
		    // returns null.
		    List<GLPayVoucherDetailInfo> listResult = GetModelList(strSql.ToString(), "", parameters);
			if (listResult.Count > 0)
			{
				return listResult[0];
			}
			return null;
		}
		/// <summary>
		/// 获取全部数据
		/// </summary>
		public List<GLPayVoucherDetailInfo> GetModelAll()
		{
		    // Empty condition and sort strings leave only the fixed Where and the default order by
		    // pay mode ShowIndex, then PayVoucherNo.
		    return GetModelList("", "", null);
		}
        /// <summary>
        /// 获取指定范围数据
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns></returns>
        public List<GLPayVoucherDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
		{
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Analyse fills strQuery, strSort and the parameter list from the two input lists; the
            // builder then appends those strings to the fixed SQL and binds the parameters.
            DALQuerySort.Analyse(listQuery, listSort, strQuery, strSort, parameters);
		    return GetModelList(strQuery.ToString(), strSort.ToString(), parameters.ToArray());
		}
        /// <summary>
        /// 获取指定范围数据记录数
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            // The count uses the Analyse overload that takes no sort list, since ordering has no
            // effect on a count.
            DALQuerySort.Analyse(listQuery, strQuery, parameters);
            return GetModelCount(strQuery.ToString(), parameters.ToArray());
        }
        /// <summary>
        /// 获取指定分页范围内的数据
        /// </summary>
        public List<GLPayVoucherDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strQuery, strSort, parameters);
            // Page numbers start at 1; the private paged builder shows how page and size become
            // row bounds.
            return GetModelList(nPageIndex, nPageSize, strQuery.ToString(), strSort.ToString(), parameters.ToArray());
        }
        /// <summary>
        /// 获取指定条件及排序条件的数据列表
        /// </summary>
        private List<GLPayVoucherDetailInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // The SQL is assembled in a fixed order: select list, comma join, fixed Where with the
            // join conditions, the caller's fragment, and finally either the caller's sort or the
            // default order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // strSort is inserted as written, so it must be a column list that is valid over
                // the three joined tables.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            // Each row of the first result table becomes one model through TransData; an empty
            // result gives an empty list, not null.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<GLPayVoucherDetailInfo> listResult = new List<GLPayVoucherDetailInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listResult.Add(TransData(drRow));
            }
            return listResult;
        }
        /// <summary>
        /// 获取指定条件的数据记录数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and fixed Where as the list query, so a count and a list built
            // from the same fragment cover the same rows.
            StringBuilder strSql = new StringBuilder();
		    strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // The cast needs the scalar to be a boxed int, which Count(1) returns in SQL Server.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// 获取指定分页范围及指定查询条件、排序条件的数据
        /// </summary>
        private List<GLPayVoucherDetailInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Paging works in two layers. The inner query numbers matching rows with Row_Number in
            // the requested order and keeps the first nPageIndex * nPageSize of them; the outer
            // query joins these back by SysID and keeps rows with RowIndex above (nPageIndex - 1)
            // * nPageSize. For page 3 of size 20, the inner query takes Top 60 and the outer keeps
            // RowIndex 41 to 60.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            strSql.Append(" GL_PayVoucherDetail.SysID ");
            // strSort is placed straight into Over ( Order By ... ); like the unpaged list, an
            // empty sort falls back to the fixed order.
            strSql.Append(" ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The inner query repeats the join and the fixed Where so its numbering covers the
            // same rows as the outer query; the caller's fragment and parameters are applied only
            // here.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            // TabA joins the outer query's comma-separated From list, and the outer query then
            // reapplies the fixed Where before linking to TabA by SysID.
            strSql.Append(" ) TabA ");
            strSql.Append(GetWhereSQL());
            strSql.Append(" And GL_PayVoucherDetail.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by TabA.RowIndex keeps the returned page in the requested sort order.
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<GLPayVoucherDetailInfo> listResult = new List<GLPayVoucherDetailInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listResult.Add(TransData(drRow));
            }
            return listResult;
        }
        /// <summary>
        /// 转换为实体数据
        /// </summary>
        public GLPayVoucherDetailInfo TransData(DataRow drRow)
        {
            // A NULL column arrives as DBNull, whose text is empty, so those columns are skipped
            // and the model keeps its defaults for them.
            GLPayVoucherDetailInfo model = new GLPayVoucherDetailInfo();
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
            if (drRow["PayVoucher"].ToString() != "")
            {
                model.PayVoucher = Guid.Parse(drRow["PayVoucher"].ToString());
            }
            // String columns are copied directly, so a NULL becomes an empty string rather than
            // null.
            model.PayVoucherNo = drRow["PayVoucherNo"].ToString();
            // Only "Y" in either case counts as true; "N", NULL or any other value gives false.
            // For example, "y" yields true and "" yields false.
            if (drRow["IsUse"].ToString() != "" && drRow["IsUse"].ToString().ToUpper() == "Y")
            {
                model.IsUse = true;
            }
            else
            {
                model.IsUse = false;
            }
            if (drRow["IsActive"].ToString() != "" && drRow["IsActive"].ToString().ToUpper() == "Y")
            {
                model.IsActive = true;
            }
            else
            {
                model.IsActive = false;
            }
            model.PayRecordNo = drRow["PayRecordNo"].ToString();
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
            // The second overload fills the voucher and pay mode fields, so the row must carry the
            // columns that GetSelectSQL takes from GL_PayVoucher and GL_PayMode.
            TransData(model, drRow);
            return model;
        }
		#endregion
        #region 自定义方法
        /// <summary>
        /// 获取唯一记录的实体数据
        /// </summary>
        public GLPayVoucherDetailInfo GetModelByVoucherNo(string strVoucherNo)
        {
            // Looks the row up by voucher number through the joined list; if several Normal rows
            // share the number, the first one in the default order (by pay mode ShowIndex) is
            // returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And GL_PayVoucherDetail.PayVoucherNo = @PayVoucherNo ");
            SqlParameter[] parameters = { 
                new SqlParameter("@PayVoucherNo", SqlDbType.VarChar,50)};
            parameters[0].Value = strVoucherNo;
            List<GLPayVoucherDetailInfo> listResult = GetModelList(strSql.ToString(), "", parameters);
            if (listResult.Count > 0)
            {
                return listResult[0];
            }
            return null;
        }
        /// <summary>
        /// 验证数据
        /// </summary>
        public void CheckData()
        {
            // Finds voucher numbers held by more than one Normal row; nothing is changed, and a
            // duplicate is signalled only by the exception below.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select PayVoucherNo ");
            strSql.Append(" From GL_PayVoucherDetail");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" Group By PayVoucherNo Having Count(*) > 1 ");
            // Convert.ToString turns a null or DBNull scalar into an empty string, so no
            // duplicates means no exception; otherwise the returned number is put into the
            // message.
            string strResult = Convert.ToString(DBHelpSQL.GetObject(strSql.ToString(), null));
            if (strResult != "")
            {
                throw new Exception("付款凭证号[" + strResult + "]重复！");
            }
        }
        /// <summary>
        /// 缓存相关的表
        /// </summary>
        private CacheItemPolicy GetGLPayVoucherDetailInfoPolicy()
        {
            // Names the same three tables that GetFromSQL joins, which are the tables the select
            // list reads from.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "GL_PayMode", "GL_PayVoucher", "GL_PayVoucherDetail" });
        }
        /// <summary>
        /// 数据转换接口
        /// </summary>
        private void TransData(GLPayVoucherDetailInfo model, DataRow drRow)
        {
            // Reads the columns that GetSelectSQL takes from GL_PayVoucher and GL_PayMode,
            // skipping empty text the same way the public TransData does.
            model.PayVoucherName = drRow["PayVoucherName"].ToString();
            if (drRow["MoneyValue"].ToString() != "")
            {
                model.MoneyValue = decimal.Parse(drRow["MoneyValue"].ToString());
            }
            if (drRow["StartDay"].ToString() != "")
            {
                model.StartDay = DateTime.Parse(drRow["StartDay"].ToString());
            }
            if (drRow["EndDay"].ToString() != "")
            {
                model.EndDay = DateTime.Parse(drRow["EndDay"].ToString());
            }
            if (drRow["PayMode"].ToString() != "")
            {
                model.PayMode = Guid.Parse(drRow["PayMode"].ToString());
            }
            model.PayModeName = drRow["PayModeName"].ToString();
            if (drRow["PayModeType"].ToString() != "")
            {
                model.PayModeType = int.Parse(drRow["PayModeType"].ToString());
            }
            if (drRow["PayRate"].ToString() != "")
            {
                model.PayRate = decimal.Parse(drRow["PayRate"].ToString());
            }
        }
        /// <summary>
        /// 获取查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry pairs a field key with a table-qualified column from the joined tables, a
            // value type, a label and, for time fields, a display format; VerifyDay and IsVerify
            // can be filtered on even though the select list does not return them.
            return new List<HTQueryField>()
            {
                new HTQueryField("VerifyDay","GL_PayVoucher.VerifyDay",HTQueryFieldType.Time,"审核时间","yyyy-MM-dd"),
                new HTQueryField("ModifyDay","GL_PayVoucherDetail.ModifyDay",HTQueryFieldType.Time,"操作时间","yyyy-MM-dd"),
                new HTQueryField("StartDay","GL_PayVoucher.StartDay",HTQueryFieldType.Time,"启用时间","yyyy-MM-dd"),
                new HTQueryField("EndDay","GL_PayVoucher.EndDay",HTQueryFieldType.Time,"停用时间","yyyy-MM-dd"),
                new HTQueryField("PayModeName","GL_PayMode.PayModeName",HTQueryFieldType.String,"付款方式"),
                new HTQueryField("PayVoucherName","GL_PayVoucher.PayVoucherName",HTQueryFieldType.String,"付款凭证"),
                new HTQueryField("PayVoucherNo","GL_PayVoucherDetail.PayVoucherNo",HTQueryFieldType.String,"付款凭证"),
                new HTQueryField("IsVerify","GL_PayVoucher.IsVerify",HTQueryFieldType.String,"是否审核"),
                new HTQueryField("IsUse","GL_PayVoucherDetail.IsUse",HTQueryFieldType.String,"是否使用"),
                new HTQueryField("CreateBy","GL_PayVoucherDetail.CreateBy",HTQueryFieldType.String,"操作员"),
                new HTQueryField("ModifyBy","GL_PayVoucherDetail.ModifyBy",HTQueryFieldType.String,"操作员"),
                new HTQueryField("Remark","GL_PayVoucherDetail.Remark",HTQueryFieldType.String,"备注")
            };
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // ModifyDay is the only sort field offered.
            return new List<HTSortField>()
            {
                new HTSortField("ModifyDay","GL_PayVoucherDetail.ModifyDay","操作日期")
            };
        }
        /// <summary>
        /// 获取查询SQL
        /// </summary>
        private string GetSelectSQL()
        {
            // Every column that TransData and its private overload read by name must appear here;
            // columns are qualified by table because the joined tables share names such as SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" GL_PayVoucherDetail.SysID ");
            strSql.Append(" ,GL_PayVoucherDetail.RowStatus ");
            strSql.Append(" ,GL_PayVoucherDetail.RowUDTime ");
            strSql.Append(" ,GL_PayVoucherDetail.PayVoucher ");
            strSql.Append(" ,GL_PayVoucherDetail.PayVoucherNo ");
            strSql.Append(" ,GL_PayVoucherDetail.IsUse ");
            strSql.Append(" ,GL_PayVoucherDetail.IsActive ");
            strSql.Append(" ,GL_PayVoucherDetail.PayRecordNo ");
            strSql.Append(" ,GL_PayVoucherDetail.Project ");
            strSql.Append(" ,GL_PayVoucherDetail.Part ");
            strSql.Append(" ,GL_PayVoucherDetail.Shop ");
            strSql.Append(" ,GL_PayVoucherDetail.Computer ");
            strSql.Append(" ,GL_PayVoucherDetail.ComputerIP ");
            strSql.Append(" ,GL_PayVoucherDetail.CreateBy ");
            strSql.Append(" ,GL_PayVoucherDetail.CreateDay ");
            strSql.Append(" ,GL_PayVoucherDetail.ModifyBy ");
            strSql.Append(" ,GL_PayVoucherDetail.ModifyDay ");
            strSql.Append(" ,GL_PayVoucherDetail.Remark ");
            strSql.Append(" ,GL_PayVoucher.PayVoucherName ");
            strSql.Append(" ,GL_PayVoucher.MoneyValue ");
            strSql.Append(" ,GL_PayVoucher.StartDay ");
            strSql.Append(" ,GL_PayVoucher.EndDay ");
            strSql.Append(" ,GL_PayVoucher.PayMode ");
            strSql.Append(" ,GL_PayMode.PayModeName ");
            strSql.Append(" ,GL_PayMode.PayModeType ");
            strSql.Append(" ,GL_PayMode.PayRate ");
            return strSql.ToString();
        }
        /// <summary>
        /// 获取表名
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // This is a comma join whose join conditions live in GetWhereSQL, so it must always be
            // followed by that Where, or the result becomes a cross product.
            strSql.Append(" From GL_PayVoucherDetail ,GL_PayVoucher ,GL_PayMode ");
            return strSql.ToString();
        }
        /// <summary>
        /// 获取固定查询条件
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Opens the Where clause, so every appended fragment must begin with And; the status
            // filter applies only to the detail row, not to the voucher or pay mode rows.
            strSql.Append(" Where GL_PayVoucher.PayMode = GL_PayMode.SysID ");
            strSql.Append(" And GL_PayVoucherDetail.PayVoucher = GL_PayVoucher.SysID ");
            strSql.Append(" And GL_PayVoucherDetail.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }
        /// <summary>
        /// 获取固定排序
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The default order, pay mode ShowIndex and then voucher number, is used both by the
            // unpaged list and inside Over() when paging without a caller sort.
            strSql.Append(" Order By GL_PayMode.ShowIndex ,GL_PayVoucherDetail.PayVoucherNo ");
            return strSql.ToString();
        }
        #endregion
    }
}
