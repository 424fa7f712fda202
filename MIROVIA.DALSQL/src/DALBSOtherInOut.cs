/*
 * Reads and writes rows of the BS_OtherInOut table through DBHelpSQL and maps each row to and from
 * BSOtherInOutInfo. Every read builds its SQL from the same pieces: GetSelectSQL, GetFromSQL,
 * GetWhereSQL (which keeps only rows whose RowStatus is Normal), and then either a caller's sort
 * or GetOrderSQL; each result row then goes through TransData. The public query methods turn
 * HTQueryInfo and HTSortInfo lists into where text, sort text and parameters with
 * DALQuerySort.Analyse, then call private overloads that append that text after the RowStatus
 * condition. Delete only marks a row with the Delete status, which hides it from these reads,
 * while Remove erases it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.DBUtility;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 其他出入款 数据访问层
    /// </summary>
    [DBInfo("BS_OtherInOut")]
    public class DALBSOtherInOut : IDALBSOtherInOut
    {
        public DALBSOtherInOut() {
        }
        /// <summary>
        /// 是否存在该数据
        /// </summary>
        public bool Exists(Guid? sysID) {
            // Counts rows with this SysID that still have the Normal status, so a soft-deleted row
            // does not count as present; the count query is handed to DBHelpSQL.Exists.
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append(" Select Count(1) As RecordCount ");
            cmdText.Append(" From BS_OtherInOut");
            // The status is written into the SQL text as its integer value, not as a parameter.
            cmdText.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            cmdText.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			
			};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(cmdText.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(BSOtherInOutInfo model)
        {
            // Inserts one row. The caller must supply SysID, because the insert does not generate
            // one.
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append(" Insert Into BS_OtherInOut( ");
            cmdText.Append(" SysID ");//编号
            cmdText.Append(" ,InOutTime ");//发生时间
            cmdText.Append(" ,InOutClass ");//类别
            cmdText.Append(" ,InOutType ");//款项类别
            cmdText.Append(" ,InValue ");//入账
            cmdText.Append(" ,OutValue ");//出账
            cmdText.Append(" ,BillRecordNo ");//营业单号
            cmdText.Append(" ,PayRecordNo ");//支付单号
            cmdText.Append(" ,Part ");//营业人员
            cmdText.Append(" ,Shop ");//营业门店
            cmdText.Append(" ,Computer ");//计算机名称
            cmdText.Append(" ,ComputerIP ");//计算机IP
            cmdText.Append(" ,CreateBy ");//创建者
            cmdText.Append(" ,ModifyBy ");//修改者
            cmdText.Append(" ,Remark ");//备注
            cmdText.Append(" ,RowStatus ");//状态
            cmdText.Append(" ,RowUDTime ");//状态时间
            cmdText.Append(" ,CreateDay ");//创建时间
            cmdText.Append(" ,ModifyDay ");//修改时间
            cmdText.Append(" ) Values ( ");
            cmdText.Append(" @SysID ");
            cmdText.Append(" ,@InOutTime ");
            cmdText.Append(" ,@InOutClass ");
            cmdText.Append(" ,@InOutType ");
            cmdText.Append(" ,@InValue ");
            cmdText.Append(" ,@OutValue ");
            cmdText.Append(" ,@BillRecordNo ");
            cmdText.Append(" ,@PayRecordNo ");
            cmdText.Append(" ,@Part ");
            cmdText.Append(" ,@Shop ");
            cmdText.Append(" ,@Computer ");
            cmdText.Append(" ,@ComputerIP ");
            cmdText.Append(" ,@CreateBy ");
            cmdText.Append(" ,@ModifyBy ");
            cmdText.Append(" ,@Remark ");
            // The last four values are not parameters: RowStatus starts as Normal, and RowUDTime,
            // CreateDay and ModifyDay all take the server time from GetDate().
            cmdText.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            cmdText.Append(" ,GetDate() ");
            cmdText.Append(" ,GetDate() ");
            cmdText.Append(" ,GetDate() ");
            cmdText.Append(" ) ");

            // The array order must match both the order of the Set lines below and the nCol steps,
            // because values are assigned by position rather than by name. Moving one entry
            // without moving its assignment line sends values to the wrong parameters.
            SqlParameter[] parms = new SqlParameter[]
			{
						new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
						new SqlParameter("@InOutTime", SqlDbType.DateTime),
						new SqlParameter("@InOutClass", SqlDbType.NVarChar,50),
						new SqlParameter("@InOutType", SqlDbType.Int,4),
						new SqlParameter("@InValue", SqlDbType.Money,8),
						new SqlParameter("@OutValue", SqlDbType.Money,8),
						new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50),
						new SqlParameter("@PayRecordNo", SqlDbType.VarChar,50),
						new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
						new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
						new SqlParameter("@Computer", SqlDbType.VarChar,50),
						new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
						new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
						new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
						new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

            // nCol steps once per line whichever branch runs, so each parameter gets exactly one
            // value in array order.
            int nCol = 0;

            // A value whose text form is empty is sent as DBNull. A nullable with no value prints
            // as an empty string, and so does an empty string property, so an empty Remark is
            // stored as NULL rather than as ''.
            if (model.SysID.ToString()!="") { parms[nCol++].Value = model.SysID; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.InOutTime.ToString()!="") { parms[nCol++].Value = model.InOutTime; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.InOutClass.ToString()!="") { parms[nCol++].Value = model.InOutClass; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.InOutType.ToString()!="") { parms[nCol++].Value = model.InOutType; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.InValue.ToString()!="") { parms[nCol++].Value = model.InValue; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.OutValue.ToString()!="") { parms[nCol++].Value = model.OutValue; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.BillRecordNo.ToString()!="") { parms[nCol++].Value = model.BillRecordNo; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.PayRecordNo.ToString()!="") { parms[nCol++].Value = model.PayRecordNo; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.Part.ToString()!="") { parms[nCol++].Value = model.Part; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.Shop.ToString()!="") { parms[nCol++].Value = model.Shop; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.Computer.ToString()!="") { parms[nCol++].Value = model.Computer; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.ComputerIP.ToString()!="") { parms[nCol++].Value = model.ComputerIP; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.CreateBy.ToString()!="") { parms[nCol++].Value = model.CreateBy; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.ModifyBy.ToString()!="") { parms[nCol++].Value = model.ModifyBy; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.Remark.ToString()!="") { parms[nCol++].Value = model.Remark; }else{ parms[nCol++].Value = DBNull.Value; }
            DBHelpSQL.ExecSQL(cmdText.ToString(), parms);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BSOtherInOutInfo model)
        {
            // Overwrites the editable columns of the row with this SysID and returns true when at
            // least one row changed. Part, CreateBy, CreateDay and RowStatus are not in the Set
            // list, so they keep their stored values.
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append(" Update BS_OtherInOut Set ");
            cmdText.Append(" InOutTime = @InOutTime ");
            cmdText.Append(" ,InOutClass = @InOutClass ");
            cmdText.Append(" ,InOutType = @InOutType ");
            cmdText.Append(" ,InValue = @InValue ");
            cmdText.Append(" ,OutValue = @OutValue ");
            cmdText.Append(" ,BillRecordNo = @BillRecordNo ");
            cmdText.Append(" ,PayRecordNo = @PayRecordNo ");
            cmdText.Append(" ,Shop = @Shop ");
            cmdText.Append(" ,Computer = @Computer ");
            cmdText.Append(" ,ComputerIP = @ComputerIP ");
            cmdText.Append(" ,ModifyBy = @ModifyBy ");
            cmdText.Append(" ,Remark = @Remark ");
            cmdText.Append(" ,RowUDTime = GetDate() ");
            cmdText.Append(" ,ModifyDay = GetDate() ");
            // The Where clause matches on SysID alone and has no RowStatus condition.
            cmdText.Append(" Where SysID = @SysID");
            // Unlike the insert array, this one has no @Part or @CreateBy, so the assignment lines
            // below must skip those fields as well to keep positions aligned.
            SqlParameter[] parms = new SqlParameter[]
			{
						new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
						new SqlParameter("@InOutTime", SqlDbType.DateTime),
						new SqlParameter("@InOutClass", SqlDbType.NVarChar,50),
						new SqlParameter("@InOutType", SqlDbType.Int,4),
						new SqlParameter("@InValue", SqlDbType.Money,8),
						new SqlParameter("@OutValue", SqlDbType.Money,8),
						new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50),
						new SqlParameter("@PayRecordNo", SqlDbType.VarChar,50),
						new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
						new SqlParameter("@Computer", SqlDbType.VarChar,50),
						new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
						new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
						new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            int nCol = 0;
            // SysID goes into parms[0], which feeds the Where clause. An empty SysID becomes
            // DBNull, and "SysID = NULL" matches no row, so Update returns false.
            if (model.SysID.ToString()!="") { parms[nCol++].Value = model.SysID; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.InOutTime.ToString()!="") { parms[nCol++].Value = model.InOutTime; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.InOutClass.ToString()!="") { parms[nCol++].Value = model.InOutClass; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.InOutType.ToString()!="") { parms[nCol++].Value = model.InOutType; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.InValue.ToString()!="") { parms[nCol++].Value = model.InValue; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.OutValue.ToString()!="") { parms[nCol++].Value = model.OutValue; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.BillRecordNo.ToString()!="") { parms[nCol++].Value = model.BillRecordNo; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.PayRecordNo.ToString()!="") { parms[nCol++].Value = model.PayRecordNo; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.Shop.ToString()!="") { parms[nCol++].Value = model.Shop; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.Computer.ToString()!="") { parms[nCol++].Value = model.Computer; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.ComputerIP.ToString()!="") { parms[nCol++].Value = model.ComputerIP; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.ModifyBy.ToString()!="") { parms[nCol++].Value = model.ModifyBy; }else{ parms[nCol++].Value = DBNull.Value; }
            if (model.Remark.ToString()!="") { parms[nCol++].Value = model.Remark; }else{ parms[nCol++].Value = DBNull.Value; }
            return DBHelpSQL.ExecSQL(cmdText.ToString(), parms) > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(BSOtherInOutInfo model)
        {
            // Soft delete: sets RowStatus to Delete and stamps the modifier and times. The row
            // stays in the table but GetWhereSQL no longer returns it. The method returns true
            // when a row was marked.
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append(" Update BS_OtherInOut Set ");
            cmdText.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            cmdText.Append(" ,RowUDTime = GetDate() ");
            cmdText.Append(" ,ModifyBy = @ModifyBy ");
            cmdText.Append(" ,ModifyDay = GetDate() ");
            cmdText.Append(" Where SysID = @SysID");
            SqlParameter[] parms = new SqlParameter[]
							{
								new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
								new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)				};
            // Values are assigned directly, without the empty-to-DBNull step used in Add and
            // Update.
            parms[0].Value = model.SysID;
            parms[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(cmdText.ToString(), parms) > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Hard delete: removes the row whatever its status, so it also removes rows that
            // Delete only marked.
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append(" Delete BS_OtherInOut  ");
            cmdText.Append(" Where SysID = @SysID");
            SqlParameter[] parms = new SqlParameter[]
							{
								new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)				};
            parms[0].Value = sysID;
            return DBHelpSQL.ExecSQL(cmdText.ToString(), parms) > 0;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BSOtherInOutInfo GetModel(Guid? sysID)
        {
            // The condition starts with "And" because the private GetModelList appends it right
            // after the "Where RowStatus = Normal" clause.
            StringBuilder strWhere = new StringBuilder();
			strWhere.Append(" And BS_OtherInOut.SysID = @SysID ");
			SqlParameter[] sqlParameters = new SqlParameter[]
			{
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			sqlParameters[0].Value = sysID;

            // Passing an empty sort makes the list use GetOrderSQL. A soft-deleted row is filtered
            // out, so GetModel then returns null just as for an unknown SysID.
            List<BSOtherInOutInfo> listBSOtherInOut = GetModelList(strWhere.ToString(), "", sqlParameters);
            if (listBSOtherInOut.Count > 0)
            {
                return listBSOtherInOut[0];
            }
            return null;
        }
        /// <summary>
        /// 得到所有对象实体
        /// </summary>
        public List<BSOtherInOutInfo> GetModelAll ()  {
            // Empty where and sort text gives every Normal row, newest InOutTime first.
            return GetModelList("", "", null);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public List<BSOtherInOutInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Analyse fills the where text, the sort text and the parameter list from the two
            // lists. The where text is appended directly after the RowStatus condition, and the
            // sort text goes after "Order By".
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strQuery, strSort, listParameter);
            return GetModelList(strQuery.ToString(), strSort.ToString(), listParameter.ToArray());
        }
        /// <summary>
        /// 得到个数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Uses the Analyse overload without sorting, since a count has no order. The strSort
            // builder here is not passed anywhere.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, strWhere, listParameter);
            return GetModelCount(strWhere.ToString(), listParameter.ToArray());
        }
        /// <summary>
        /// 得到一个分页对象实体
        /// </summary>
        public List<BSOtherInOutInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Same translation as the unpaged overload; the page index and size go on unchanged to
            // the private paged query.
            StringBuilder query = new StringBuilder();
            StringBuilder sort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, query, sort, listParameter);
            return GetModelList(nPageIndex, nPageSize, query.ToString(), sort.ToString(), listParameter.ToArray());
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
		private List<BSOtherInOutInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
		{
            // The optional arguments let GetModelAll pass nothing. When strSort is not blank it
            // must omit the "Order By" keyword, which is added below, whereas GetOrderSQL already
            // carries it.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(GetSelectSQL());
            strSQL.Append(GetFromSQL());
            strSQL.Append(GetWhereSQL());
            // strWhere is raw SQL text. Only values passed through sqlParameters are
            // parameterized.
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" " + strWhere);
            }
			if (strSort.Trim() != "")
			{
                strSQL.Append(" Order By " + strSort);
			}
			else
			{
                strSQL.Append(GetOrderSQL());
			}
            DataSet ds = DBHelpSQL.GetData(strSQL.ToString(), sqlParameters);
            List<BSOtherInOutInfo> listBSOtherInOut = new List<BSOtherInOutInfo>();
            // Only the first table of the DataSet is read, and each row becomes one model in query
            // order.
            foreach (DataRow drRow in ds.Tables[0].Rows)
			{
				listBSOtherInOut.Add(TransData(drRow));
			}
			return listBSOtherInOut;
		}
        /// <summary>
        /// 得到数据集合的个数
        /// </summary>
		private int GetModelCount(string strWhere= "", SqlParameter[] sqlParameters = null)
		{
            // Shares the From and RowStatus pieces with the list queries, so a count agrees with
            // the rows an unpaged list would return for the same where text.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" Select Count(1) As RecordCount ");
            strSQL.Append(GetFromSQL());
            strSQL.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" " + strWhere);
            }
			// Count(1) comes back as a SQL int, which unboxes directly to int.
			return (int)DBHelpSQL.GetObject(strSQL.ToString(), sqlParameters);
		}
        /// <summary>
        /// 得到数据集合
        /// </summary>
		private List<BSOtherInOutInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
		{
			// The outer query joins BS_OtherInOut with the derived table TabA by a comma after the
			// From piece, and the Where below links them on SysID.
			StringBuilder strSQL = new StringBuilder();
            strSQL.Append(GetSelectSQL());
            strSQL.Append(GetFromSQL());
            // The subquery keeps only the first nPageIndex * nPageSize rows in strSort order, so
            // nPageIndex is 1-based. For page 3 of size 20 it takes Top 60 and numbers them 1 to
            // 60. strSort is placed straight into Over ( Order By ... ), and an empty strSort
            // falls back to GetOrderSQL, as in the unpaged overload.
            strSQL.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
			strSQL.Append(" BS_OtherInOut.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSQL.Append(GetFromSQL());
            strSQL.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" " + strWhere);
            }
			// Top applies after this ordering, so the subquery keeps the lowest row numbers, which
			// are the first rows in sort order.
			strSQL.Append(" Order By RowIndex ");
			strSQL.Append(" ) TabA ");
            // The outer query repeats the RowStatus condition, so every column it reads comes from
            // a Normal row.
            strSQL.Append(GetWhereSQL());
			strSQL.Append(" And BS_OtherInOut.SysID = TabA.SysID ");
			// For page 3 of size 20 this keeps RowIndex above 40, that is rows 41 to 60 of the 60
			// in TabA. A page index of 0 or less gives Top 0 or a negative Top, and so no page
			// rows.
			strSQL.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
			// Sorting on TabA.RowIndex keeps the page in the same order that Row_Number assigned.
			strSQL.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSQL.ToString(), sqlParameters);
            List<BSOtherInOutInfo> listBSOtherInOut = new List<BSOtherInOutInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
			{
				listBSOtherInOut.Add(TransData(drRow));
			}
			return listBSOtherInOut;
		}
		/// <summary>
		/// TransData
		/// </summary>
		public BSOtherInOutInfo TransData(DataRow drRow)
		{
			// Columns are read by name, so each one must appear in GetSelectSQL, or the DataRow
			// indexer throws. A NULL column prints as an empty string, so guarded fields keep the
			// model default, and the unguarded string fields become "".
			BSOtherInOutInfo model=new BSOtherInOutInfo();
						// Each value is converted through its text form and parsed back, so a
						// column whose text does not parse as its target type throws here.
						if (drRow["SysID"].ToString()!="") { model.SysID = new Guid(drRow["SysID"].ToString()); }
			if (drRow["RowStatus"].ToString()!="") { model.RowStatus =int.Parse(drRow["RowStatus"].ToString()); }
			if (drRow["RowUDTime"].ToString()!="") { model.RowUDTime =DateTime.Parse(drRow["RowUDTime"].ToString()); }
			if (drRow["InOutTime"].ToString()!="") { model.InOutTime =DateTime.Parse(drRow["InOutTime"].ToString()); }
			model.InOutClass= drRow["InOutClass"].ToString();
			if (drRow["InOutType"].ToString()!="") { model.InOutType =int.Parse(drRow["InOutType"].ToString()); }
			if (drRow["InValue"].ToString()!="") { model.InValue =decimal.Parse(drRow["InValue"].ToString()); }
			if (drRow["OutValue"].ToString()!="") { model.OutValue =decimal.Parse(drRow["OutValue"].ToString()); }
			model.BillRecordNo= drRow["BillRecordNo"].ToString();
			model.PayRecordNo= drRow["PayRecordNo"].ToString();
			if (drRow["Project"].ToString()!="") { model.Project = new Guid(drRow["Project"].ToString()); }
			if (drRow["Part"].ToString()!="") { model.Part = new Guid(drRow["Part"].ToString()); }
			if (drRow["Shop"].ToString()!="") { model.Shop = new Guid(drRow["Shop"].ToString()); }
			model.Computer= drRow["Computer"].ToString();
			model.ComputerIP= drRow["ComputerIP"].ToString();
			model.CreateBy= drRow["CreateBy"].ToString();
			if (drRow["CreateDay"].ToString()!="") { model.CreateDay =DateTime.Parse(drRow["CreateDay"].ToString()); }
			model.ModifyBy= drRow["ModifyBy"].ToString();
			if (drRow["ModifyDay"].ToString()!="") { model.ModifyDay =DateTime.Parse(drRow["ModifyDay"].ToString()); }
			model.Remark= drRow["Remark"].ToString();
            // The private overload below receives the filled model and the row; its body is empty,
            // so it changes nothing here.
            TransData(model, drRow);
            return model;
		}
        /// <summary>
        /// 获取款项类别列表[经常使用]
        /// </summary>
        public List<string> GetInOutClassList(int nInOutType, int nTop)
        {
            // Returns up to nTop distinct non-empty InOutClass values of one InOutType among
            // Normal rows, most used first. For example, if class A has 5 rows and class B has 3,
            // nTop 1 gives only A. Ties have no defined order.
            List<string> listInOutClass = new List<string>();
            StringBuilder cmdText = new StringBuilder();
            // nTop and nInOutType are ints written into the SQL text. nTop must not be negative,
            // or SQL Server rejects the Top clause.
            cmdText.Append(" Select Top " + nTop.ToString());
            cmdText.Append(" InOutClass ");
            cmdText.Append(" From BS_OtherInOut ");
            cmdText.Append(" Where BS_OtherInOut.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            cmdText.Append(" And Len(BS_OtherInOut.InOutClass) > 0 ");
            cmdText.Append(" And BS_OtherInOut.InOutType = " + nInOutType.ToString());
            cmdText.Append(" Group By InOutClass ");
            cmdText.Append(" Order By Count(*) Desc ");
            DataSet ds = DBHelpSQL.GetData(cmdText.ToString(), null);
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                // Column 0 is InOutClass, the only selected column.
                listInOutClass.Add(Convert.ToString(drRow[0]));
            }
            return listInOutClass;
        }
        /// <summary>
        /// Cache 过滤条件[Table的名字,用逗号隔开,如果为null或者空它将依赖于所有的Table的增删改事件]
        /// </summary>
        private CacheItemPolicy GetBSOtherInOutInfoPolicy()
        {
            // Builds a cache policy from DBHelpSQL that depends on changes to this one table.
            List<string> dependentTable = new List<string>();
            dependentTable.Add("BS_OtherInOut");
            return DBHelpSQL.GetCacheItemPolicy(dependentTable);
        }
        /// <summary>
        /// TransData（你可以修改这部分 的 转换方法 以及 TransData 的方法）
        /// </summary>
        private void TransData(BSOtherInOutInfo model, DataRow drRow)
        {
        }

        /// <summary>
        /// 获取可以进行查询的字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry pairs a key with the qualified column BS_OtherInOut.name, a field type
            // and a display label. InOutTime also carries a yyyy-MM-dd format.
            List<HTQueryField> queryField = new List<HTQueryField>();
            queryField.Add(new HTQueryField("InOutTime", "BS_OtherInOut.InOutTime", HTQueryFieldType.DateTime, "发放时间", "yyyy-MM-dd"));
            queryField.Add(new HTQueryField("BillRecordNo", "BS_OtherInOut.BillRecordNo", HTQueryFieldType.String, "营业单号"));
            queryField.Add(new HTQueryField("Shop", "BS_OtherInOut.Shop", HTQueryFieldType.String, "分店"));
            queryField.Add(new HTQueryField("Computer", "BS_OtherInOut.Computer", HTQueryFieldType.String, "操作电脑"));
            queryField.Add(new HTQueryField("CreateBy", "BS_OtherInOut.CreateBy", HTQueryFieldType.String, "操作员"));
            queryField.Add(new HTQueryField("Remark", "BS_OtherInOut.Remark", HTQueryFieldType.String, "备注"));
            return queryField;
        }
        /// <summary>
        /// 获取可以进行排序的字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // InOutTime is the only sortable field offered here.
            List<HTSortField> sortField = new List<HTSortField>();
            sortField.Add(new HTSortField("InOutTime", "BS_OtherInOut.InOutTime", "发放时间"));
            return sortField;
        }
        /// <summary>
        /// 查询列
        /// </summary>
        private string GetSelectSQL()
        {
            // This column list feeds both list queries and must contain every column that the
            // public TransData reads by name, including Project.
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append(" Select ");
            cmdText.Append(" BS_OtherInOut.SysID ");
            cmdText.Append(" ,BS_OtherInOut.RowStatus ");
            cmdText.Append(" ,BS_OtherInOut.RowUDTime ");
            cmdText.Append(" ,BS_OtherInOut.InOutTime ");
            cmdText.Append(" ,BS_OtherInOut.InOutClass ");
            cmdText.Append(" ,BS_OtherInOut.InOutType ");
            cmdText.Append(" ,BS_OtherInOut.InValue ");
            cmdText.Append(" ,BS_OtherInOut.OutValue ");
            cmdText.Append(" ,BS_OtherInOut.BillRecordNo ");
            cmdText.Append(" ,BS_OtherInOut.PayRecordNo ");
            cmdText.Append(" ,BS_OtherInOut.Project ");
            cmdText.Append(" ,BS_OtherInOut.Part ");
            cmdText.Append(" ,BS_OtherInOut.Shop ");
            cmdText.Append(" ,BS_OtherInOut.Computer ");
            cmdText.Append(" ,BS_OtherInOut.ComputerIP ");
            cmdText.Append(" ,BS_OtherInOut.CreateBy ");
            cmdText.Append(" ,BS_OtherInOut.CreateDay ");
            cmdText.Append(" ,BS_OtherInOut.ModifyBy ");
            cmdText.Append(" ,BS_OtherInOut.ModifyDay ");
            cmdText.Append(" ,BS_OtherInOut.Remark ");
            return cmdText.ToString();
        }
        /// <summary>
        /// FromSQL
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder cmdText = new StringBuilder();
            // Every query uses the bare table name, so conditions and sorts refer to columns as
            // BS_OtherInOut.column.
            cmdText.Append(" From BS_OtherInOut ");
            return cmdText.ToString();
        }
        /// <summary>
        /// 查询条件
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder cmdText = new StringBuilder();
            // Starts with "Where", so every condition added after it has to begin with "And".
            cmdText.Append(" Where BS_OtherInOut.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return cmdText.ToString();
        }
        /// <summary>
        /// 排序
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder cmdText = new StringBuilder();
            // The default is newest InOutTime first. The paged query places this same text inside
            // Over( ), so it must stay a complete "Order By" clause.
            cmdText.Append(" Order By BS_OtherInOut.InOutTime Desc ");
            return cmdText.ToString();
        }
	}
}
