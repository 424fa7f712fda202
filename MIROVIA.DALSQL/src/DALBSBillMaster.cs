/*
 * Stores and reads bill master rows in the SQL Server table BS_BillMaster by building SQL text
 * with StringBuilder, binding SqlParameter arrays and running them through DBHelpSQL. Every read
 * goes through the private GetModelList or GetModelCount overloads. These join GetSelectSQL,
 * GetFromSQL and GetWhereSQL, which keeps only rows whose RowStatus is Normal, then add the
 * caller's fragment beginning with " And " and an ordering, and map each DataRow with TransData.
 * Public queries either write that fragment by hand or let DALQuerySort.Analyse build it from
 * HTQueryInfo and HTSortInfo lists. Writes key on SysID: Add inserts a Normal row with server
 * timestamps, Update overwrites most columns, Delete marks the row Deleted, Remove erases it, and
 * Counter sets BillStatus to Finish. CanCounter throws when the bill already has a handed-over
 * payment row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;

namespace MIROVIA.DALSQL
{
	//主单
	[DBInfo("BS_BillMaster")]
	public class DALBSBillMaster : IDALBSBillMaster
	{
		#region 标准函数(必须存在)
		public DALBSBillMaster()
		{}
        //是否存在此记录
		public bool Exists(Guid? sysID)
		{
			// Counts only rows whose RowStatus is Normal, so a row that Delete has marked Deleted
			// reports false even though it is still in the table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(" From BS_BillMaster");
			// The status number is written into the SQL text from the enum rather than bound as a
			// parameter; only SysID comes from the caller.
			strSql.Append(" Where RowStatus = " + Convert.ToInt32((HTRowStatus.Normal)).ToString());
			strSql.Append(" And SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
			parameters[0].Value = sysID;
			return DBHelpSQL.Exists(strSql.ToString(),parameters);
		}
		//添加一条数据
		public void Add(BSBillMasterInfo model)
		{
			// Builds the insert in three parallel lists: the column names, the matching @
			// placeholders, and the parameter array below. A column added to one list must go at
			// the same position in the other two.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Insert Into BS_BillMaster( ");
			strSql.Append(" SysID ");
			strSql.Append(" ,RecordNo ");
			strSql.Append(" ,RecordSign ");
			strSql.Append(" ,BillClass ");
			strSql.Append(" ,BillStatus ");
			strSql.Append(" ,RealValue ");
			strSql.Append(" ,CostValue ");
			strSql.Append(" ,DiscountValue ");
			strSql.Append(" ,PresentValue ");
			strSql.Append(" ,ServiceValue ");
			strSql.Append(" ,LowPosValue ");
			strSql.Append(" ,ZeroValue ");
			strSql.Append(" ,PayValue ");
			strSql.Append(" ,RunValue ");
			strSql.Append(" ,InvoiceValue ");
			strSql.Append(" ,PointValue ");
			strSql.Append(" ,PointEmp ");
			strSql.Append(" ,DepositValue ");
			strSql.Append(" ,CanVoucherValue ");
			strSql.Append(" ,VoucherValue ");
			strSql.Append(" ,BillBy ");
			strSql.Append(" ,BillDay ");
			strSql.Append(" ,PayBy ");
			strSql.Append(" ,PayDay ");
			strSql.Append(" ,RecordPrintNo ");
			strSql.Append(" ,RecordPrintNum ");
			strSql.Append(" ,Part ");
			strSql.Append(" ,Shop ");
			strSql.Append(" ,ComputerIP ");
			strSql.Append(" ,Computer ");
			strSql.Append(" ,CreateBy ");
			strSql.Append(" ,ModifyBy ");
			strSql.Append(" ,Remark ");
			// RowStatus, RowUDTime, CreateDay and ModifyDay get no parameters; their values are
			// set in SQL after @Remark.
			strSql.Append(" ,RowStatus ");
			strSql.Append(" ,RowUDTime ");
			strSql.Append(" ,CreateDay ");
			strSql.Append(" ,ModifyDay ");
			strSql.Append(" ) Values ( ");
			strSql.Append(" @SysID ");
			strSql.Append(" ,@RecordNo ");
			strSql.Append(" ,@RecordSign ");
			strSql.Append(" ,@BillClass ");
			strSql.Append(" ,@BillStatus ");
			strSql.Append(" ,@RealValue ");
			strSql.Append(" ,@CostValue ");
			strSql.Append(" ,@DiscountValue ");
			strSql.Append(" ,@PresentValue ");
			strSql.Append(" ,@ServiceValue ");
			strSql.Append(" ,@LowPosValue ");
			strSql.Append(" ,@ZeroValue ");
			strSql.Append(" ,@PayValue ");
			strSql.Append(" ,@RunValue ");
			strSql.Append(" ,@InvoiceValue ");
			strSql.Append(" ,@PointValue ");
			strSql.Append(" ,@PointEmp ");
			strSql.Append(" ,@DepositValue ");
			strSql.Append(" ,@CanVoucherValue ");
			strSql.Append(" ,@VoucherValue ");
			strSql.Append(" ,@BillBy ");
			strSql.Append(" ,@BillDay ");
			strSql.Append(" ,@PayBy ");
			strSql.Append(" ,@PayDay ");
			strSql.Append(" ,@RecordPrintNo ");
			strSql.Append(" ,@RecordPrintNum ");
			strSql.Append(" ,@Part ");
			strSql.Append(" ,@Shop ");
			strSql.Append(" ,@ComputerIP ");
			strSql.Append(" ,@Computer ");
			strSql.Append(" ,@CreateBy ");
			strSql.Append(" ,@ModifyBy ");
			strSql.Append(" ,@Remark ");
			// RowStatus is always inserted as Normal, and the three GetDate() calls fill
			// RowUDTime, CreateDay and ModifyDay in that order. The caller's model cannot choose
			// these four values, and Project is not written at all.
			strSql.Append(" ," + Convert.ToInt32((HTRowStatus.Normal)).ToString());
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ,GetDate() ");
			strSql.Append(" ) ");
			SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@RecordNo", SqlDbType.VarChar,50),
				new SqlParameter("@RecordSign", SqlDbType.NVarChar,200),
				new SqlParameter("@BillClass", SqlDbType.Int,4),
				new SqlParameter("@BillStatus", SqlDbType.Int,4),
				new SqlParameter("@RealValue", SqlDbType.Decimal,9),
				new SqlParameter("@CostValue", SqlDbType.Decimal,9),
				new SqlParameter("@DiscountValue", SqlDbType.Decimal,9),
				new SqlParameter("@PresentValue", SqlDbType.Decimal,9),
				new SqlParameter("@ServiceValue", SqlDbType.Decimal,9),
				new SqlParameter("@LowPosValue", SqlDbType.Decimal,9),
				new SqlParameter("@ZeroValue", SqlDbType.Decimal,9),
				new SqlParameter("@PayValue", SqlDbType.Decimal,9),
				new SqlParameter("@RunValue", SqlDbType.Decimal,9),
				new SqlParameter("@InvoiceValue", SqlDbType.Decimal,9),
				new SqlParameter("@PointValue", SqlDbType.Decimal,9),
				new SqlParameter("@PointEmp", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@DepositValue", SqlDbType.Decimal,9),
				new SqlParameter("@CanVoucherValue", SqlDbType.Decimal,9),
				new SqlParameter("@VoucherValue", SqlDbType.Decimal,9),
				new SqlParameter("@BillBy", SqlDbType.NVarChar,50),
				new SqlParameter("@BillDay", SqlDbType.DateTime),
				new SqlParameter("@PayBy", SqlDbType.NVarChar,50),
				new SqlParameter("@PayDay", SqlDbType.DateTime),
				new SqlParameter("@RecordPrintNo", SqlDbType.VarChar,50),
				new SqlParameter("@RecordPrintNum", SqlDbType.Int,4),
				new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
				new SqlParameter("@Computer", SqlDbType.VarChar,50),
				new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
				new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			// Values are bound by position, so each line below must follow the order of the
			// parameter array exactly, from @SysID at index 0 to @Remark at index 32. Swapping two
			// lines puts a value under the wrong name and type.
			int nPos = 0;
			// An empty ToString() result sends DBNull. For a Nullable<T> property with no value,
			// ToString() returns an empty string, so such a value is stored as SQL NULL.
			if(model.SysID.ToString() != ""){parameters[nPos++].Value = model.SysID;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.RecordNo.ToString() != ""){parameters[nPos++].Value = model.RecordNo;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.RecordSign.ToString() != ""){parameters[nPos++].Value = model.RecordSign;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.BillClass.ToString() != ""){parameters[nPos++].Value = model.BillClass;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.BillStatus.ToString() != ""){parameters[nPos++].Value = model.BillStatus;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.RealValue.ToString() != ""){parameters[nPos++].Value = model.RealValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.CostValue.ToString() != ""){parameters[nPos++].Value = model.CostValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.DiscountValue.ToString() != ""){parameters[nPos++].Value = model.DiscountValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.PresentValue.ToString() != ""){parameters[nPos++].Value = model.PresentValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.ServiceValue.ToString() != ""){parameters[nPos++].Value = model.ServiceValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.LowPosValue.ToString() != ""){parameters[nPos++].Value = model.LowPosValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.ZeroValue.ToString() != ""){parameters[nPos++].Value = model.ZeroValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.PayValue.ToString() != ""){parameters[nPos++].Value = model.PayValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.RunValue.ToString() != ""){parameters[nPos++].Value = model.RunValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.InvoiceValue.ToString() != ""){parameters[nPos++].Value = model.InvoiceValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.PointValue.ToString() != ""){parameters[nPos++].Value = model.PointValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.PointEmp.ToString() != ""){parameters[nPos++].Value = model.PointEmp;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.DepositValue.ToString() != ""){parameters[nPos++].Value = model.DepositValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.CanVoucherValue.ToString() != ""){parameters[nPos++].Value = model.CanVoucherValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.VoucherValue.ToString() != ""){parameters[nPos++].Value = model.VoucherValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.BillBy.ToString() != ""){parameters[nPos++].Value = model.BillBy;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.BillDay.ToString() != ""){parameters[nPos++].Value = model.BillDay;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.PayBy.ToString() != ""){parameters[nPos++].Value = model.PayBy;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.PayDay.ToString() != ""){parameters[nPos++].Value = model.PayDay;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.RecordPrintNo.ToString() != ""){parameters[nPos++].Value = model.RecordPrintNo;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.RecordPrintNum.ToString() != ""){parameters[nPos++].Value = model.RecordPrintNum;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.Part.ToString() != ""){parameters[nPos++].Value = model.Part;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.Shop.ToString() != ""){parameters[nPos++].Value = model.Shop;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.ComputerIP.ToString() != ""){parameters[nPos++].Value = model.ComputerIP;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.Computer.ToString() != ""){parameters[nPos++].Value = model.Computer;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.CreateBy.ToString() != ""){parameters[nPos++].Value = model.CreateBy;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.ModifyBy.ToString() != ""){parameters[nPos++].Value = model.ModifyBy;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.Remark.ToString() != ""){parameters[nPos++].Value = model.Remark;}else{parameters[nPos++].Value = DBNull.Value;}
			DBHelpSQL.ExecSQL(strSql.ToString(),parameters);
		}
		//更新一条数据
		public bool Update(BSBillMasterInfo model)
		{
			// Matches on SysID alone, without testing RowStatus. Part, CreateBy, CreateDay,
			// RowStatus and Project are not in the Set list, so they keep their stored values,
			// while RowUDTime and ModifyDay take the server time.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update BS_BillMaster Set ");
			strSql.Append(" RecordNo = @RecordNo ");
			strSql.Append(" ,RecordSign = @RecordSign ");
			strSql.Append(" ,BillClass = @BillClass ");
			strSql.Append(" ,BillStatus = @BillStatus ");
			strSql.Append(" ,RealValue = @RealValue ");
			strSql.Append(" ,CostValue = @CostValue ");
			strSql.Append(" ,DiscountValue = @DiscountValue ");
			strSql.Append(" ,PresentValue = @PresentValue ");
			strSql.Append(" ,ServiceValue = @ServiceValue ");
			strSql.Append(" ,LowPosValue = @LowPosValue ");
			strSql.Append(" ,ZeroValue = @ZeroValue ");
			strSql.Append(" ,PayValue = @PayValue ");
			strSql.Append(" ,RunValue = @RunValue ");
			strSql.Append(" ,InvoiceValue = @InvoiceValue ");
			strSql.Append(" ,PointValue = @PointValue ");
			strSql.Append(" ,PointEmp = @PointEmp ");
			strSql.Append(" ,DepositValue = @DepositValue ");
			strSql.Append(" ,CanVoucherValue = @CanVoucherValue ");
			strSql.Append(" ,VoucherValue = @VoucherValue ");
			strSql.Append(" ,BillBy = @BillBy ");
			strSql.Append(" ,BillDay = @BillDay ");
			strSql.Append(" ,PayBy = @PayBy ");
			strSql.Append(" ,PayDay = @PayDay ");
			strSql.Append(" ,RecordPrintNo = @RecordPrintNo ");
			strSql.Append(" ,RecordPrintNum = @RecordPrintNum ");
			strSql.Append(" ,Shop = @Shop ");
			strSql.Append(" ,ComputerIP = @ComputerIP ");
			strSql.Append(" ,Computer = @Computer ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
			// This array has no @Part or @CreateBy, unlike the insert array, so the positional
			// binding below has 31 entries and must stay aligned with this shorter list.
			SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@RecordNo", SqlDbType.VarChar,50),
				new SqlParameter("@RecordSign", SqlDbType.NVarChar,200),
				new SqlParameter("@BillClass", SqlDbType.Int,4),
				new SqlParameter("@BillStatus", SqlDbType.Int,4),
				new SqlParameter("@RealValue", SqlDbType.Decimal,9),
				new SqlParameter("@CostValue", SqlDbType.Decimal,9),
				new SqlParameter("@DiscountValue", SqlDbType.Decimal,9),
				new SqlParameter("@PresentValue", SqlDbType.Decimal,9),
				new SqlParameter("@ServiceValue", SqlDbType.Decimal,9),
				new SqlParameter("@LowPosValue", SqlDbType.Decimal,9),
				new SqlParameter("@ZeroValue", SqlDbType.Decimal,9),
				new SqlParameter("@PayValue", SqlDbType.Decimal,9),
				new SqlParameter("@RunValue", SqlDbType.Decimal,9),
				new SqlParameter("@InvoiceValue", SqlDbType.Decimal,9),
				new SqlParameter("@PointValue", SqlDbType.Decimal,9),
				new SqlParameter("@PointEmp", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@DepositValue", SqlDbType.Decimal,9),
				new SqlParameter("@CanVoucherValue", SqlDbType.Decimal,9),
				new SqlParameter("@VoucherValue", SqlDbType.Decimal,9),
				new SqlParameter("@BillBy", SqlDbType.NVarChar,50),
				new SqlParameter("@BillDay", SqlDbType.DateTime),
				new SqlParameter("@PayBy", SqlDbType.NVarChar,50),
				new SqlParameter("@PayDay", SqlDbType.DateTime),
				new SqlParameter("@RecordPrintNo", SqlDbType.VarChar,50),
				new SqlParameter("@RecordPrintNum", SqlDbType.Int,4),
				new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
				new SqlParameter("@Computer", SqlDbType.VarChar,50),
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
				new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			// Same positional binding as in Add, but Part and CreateBy are skipped. Shop follows
			// RecordPrintNum, and ModifyBy follows Computer.
			int nPos = 0;
			if(model.SysID.ToString() != ""){parameters[nPos++].Value = model.SysID;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.RecordNo.ToString() != ""){parameters[nPos++].Value = model.RecordNo;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.RecordSign.ToString() != ""){parameters[nPos++].Value = model.RecordSign;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.BillClass.ToString() != ""){parameters[nPos++].Value = model.BillClass;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.BillStatus.ToString() != ""){parameters[nPos++].Value = model.BillStatus;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.RealValue.ToString() != ""){parameters[nPos++].Value = model.RealValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.CostValue.ToString() != ""){parameters[nPos++].Value = model.CostValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.DiscountValue.ToString() != ""){parameters[nPos++].Value = model.DiscountValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.PresentValue.ToString() != ""){parameters[nPos++].Value = model.PresentValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.ServiceValue.ToString() != ""){parameters[nPos++].Value = model.ServiceValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.LowPosValue.ToString() != ""){parameters[nPos++].Value = model.LowPosValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.ZeroValue.ToString() != ""){parameters[nPos++].Value = model.ZeroValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.PayValue.ToString() != ""){parameters[nPos++].Value = model.PayValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.RunValue.ToString() != ""){parameters[nPos++].Value = model.RunValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.InvoiceValue.ToString() != ""){parameters[nPos++].Value = model.InvoiceValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.PointValue.ToString() != ""){parameters[nPos++].Value = model.PointValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.PointEmp.ToString() != ""){parameters[nPos++].Value = model.PointEmp;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.DepositValue.ToString() != ""){parameters[nPos++].Value = model.DepositValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.CanVoucherValue.ToString() != ""){parameters[nPos++].Value = model.CanVoucherValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.VoucherValue.ToString() != ""){parameters[nPos++].Value = model.VoucherValue;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.BillBy.ToString() != ""){parameters[nPos++].Value = model.BillBy;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.BillDay.ToString() != ""){parameters[nPos++].Value = model.BillDay;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.PayBy.ToString() != ""){parameters[nPos++].Value = model.PayBy;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.PayDay.ToString() != ""){parameters[nPos++].Value = model.PayDay;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.RecordPrintNo.ToString() != ""){parameters[nPos++].Value = model.RecordPrintNo;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.RecordPrintNum.ToString() != ""){parameters[nPos++].Value = model.RecordPrintNum;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.Shop.ToString() != ""){parameters[nPos++].Value = model.Shop;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.ComputerIP.ToString() != ""){parameters[nPos++].Value = model.ComputerIP;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.Computer.ToString() != ""){parameters[nPos++].Value = model.Computer;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.ModifyBy.ToString() != ""){parameters[nPos++].Value = model.ModifyBy;}else{parameters[nPos++].Value = DBNull.Value;}
			if(model.Remark.ToString() != ""){parameters[nPos++].Value = model.Remark;}else{parameters[nPos++].Value = DBNull.Value;}
			// Returns true when at least one row changed and false when no row has that SysID.
			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
		}
		//更新一条数据
		public bool Delete(BSBillMasterInfo model)
		{
			// Soft delete: the row stays in the table with RowStatus set to Deleted, so Exists,
			// GetModel and every list query built on GetWhereSQL stop returning it, while Remove
			// can still erase it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update BS_BillMaster Set ");
			strSql.Append(" RowStatus = " + Convert.ToInt32((HTRowStatus.Deleted)).ToString());
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
			// Only SysID and ModifyBy are read from the model; the other fields are ignored.
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;
			// False means no row matched the SysID. The statement does not check RowStatus, so an
			// already deleted row still counts as changed and yields true.
			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
		}
		//删除一条数据
		public bool Remove(Guid? sysID)
		{
			// Hard delete: removes the row whatever its RowStatus, so it also erases rows that
			// Delete has already marked Deleted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Delete BS_BillMaster  ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
			parameters[0].Value = sysID;
			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
		}
		//根据主键获得一个对象实体
		public BSBillMasterInfo GetModel(Guid? sysID)
		{
			StringBuilder strSql=new StringBuilder();
			// The fragment opens with " And " because GetWhereSQL has already started the Where
			// clause with the RowStatus test.
			strSql.Append(" And BS_BillMaster.SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
			parameters[0].Value = sysID;
			// A soft-deleted bill is filtered out by GetWhereSQL, so this returns null for it just
			// as for an unknown SysID.
			List<BSBillMasterInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
			if(listModel.Count>0)
			{
				return listModel[0];
			}
			else
			{
				return null;
			}
		}
        //获得全部数据列表
		public List<BSBillMasterInfo> GetModelAll()
		{
			// Empty filter and sort, so the result is every Normal row, ordered by the default
			// from GetOrderSQL, newest BillDay first.
			return GetModelList("", "", null);
		}
        //获得数据列表
        public List<BSBillMasterInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strOrder = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            // Analyse fills strWhere, strOrder and sqlParameters from the query and sort lists;
            // the private overload then combines them with the fixed Select, From and Where parts.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strOrder, sqlParameters);
            return GetModelList(strWhere.ToString(), strOrder.ToString(), sqlParameters.ToArray());
        }
        //获得数据数量
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strOrder = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            // Uses the Analyse overload without sorting, since a count has no order. The strOrder
            // builder above stays empty.
            DALQuerySort.Analyse(listQuery, strWhere, sqlParameters);
            return GetModelCount(strWhere.ToString(), sqlParameters.ToArray());
        }
        //获得分页数据列表
        public List<BSBillMasterInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strOrder = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strOrder, sqlParameters);
            // nPageIndex starts at 1; the private overload turns the page index and size into a
            // Top limit and a RowIndex lower bound.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strOrder.ToString(), sqlParameters.ToArray());
        }
		#endregion
		#region 基础函数(必须存在)
		/// <summary>
		/// Builds Select, From and the RowStatus Where clause, then appends the caller's filter
		/// text after one space. The filter must therefore start with " And ", and any @ names in
		/// it must appear in sqlParameters.
		/// </summary>
		private List<BSBillMasterInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")//过滤条件
            {
                strSql.Append(" " + strWhere);
            }
            // A non-empty strSort is placed after "Order By " as given, so it must hold only the
            // column list. When it is blank, GetOrderSQL supplies the default ordering, newest
            // BillDay first.
            if (strSort.Trim() != "")//排序条件
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            // Only the first result table is read, and each row goes through TransData, so the
            // returned list keeps the SQL order.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<BSBillMasterInfo> listModel = new List<BSBillMasterInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }
            return listModel;
        }
        /// <summary>
        /// Shares the From and Where parts with the list query, so a filter fragment gives the same
        /// row set for both the count and the list.
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")//过滤条件
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) comes back as a SQL int, which is why the direct cast to int works here.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }
        /// <summary>
        /// Pages with a derived table TabA. It numbers the filtered rows with Row_Number in the
        /// chosen order and keeps the first nPageIndex*nPageSize of them. The outer query then
        /// joins TabA back to BS_BillMaster on SysID and keeps only RowIndex values past the
        /// earlier pages.
        /// </summary>
        private List<BSBillMasterInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Upper bound of the page. For example, with page 3 and size 10 this is Top 30.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number uses the same ordering as the non-paged list: the caller's sort if one is
            // given, otherwise GetOrderSQL, which already includes its own "Order By" words.
            strSql.Append(" BS_BillMaster.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // The caller's filter and its parameters apply only inside TabA. The outer query sees
            // just the SysIDs that TabA passes through.
            if (strWhere.Trim() != "")//过滤条件
            {
                strSql.Append(" " + strWhere);
            }
            // Ordering by RowIndex makes sure Top keeps the lowest row numbers.
            strSql.Append(" Order By RowIndex ) TabA ");
            // The outer Where repeats the Normal test on the outer table and then ties each outer
            // row to its numbered TabA row.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And BS_BillMaster.SysID = TabA.SysID ");
            // Lower bound of the page. With page 3 and size 10 this keeps RowIndex greater than
            // 20, so rows 21 to 30 are returned. Page 1 keeps RowIndex greater than 0, and page 0
            // gives Top 0 and therefore an empty list.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // The outer result is sorted again by RowIndex, because the join does not keep the
            // derived table's order.
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<BSBillMasterInfo> listModel = new List<BSBillMasterInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }
            return listModel;
        }
		//将DataRow转换为对象实体
        public BSBillMasterInfo TransData(DataRow drRow)
        {
			// Reads each column by name from the DataRow, so the names used here must match the
			// aliases in GetSelectSQL. A name missing from the row makes the DataRow indexer
			// throw.
			BSBillMasterInfo model=new BSBillMasterInfo();				
			// A SQL NULL arrives as DBNull, whose ToString() is empty, so a null column leaves the
			// property at its default instead of being parsed.
			if(drRow["SysID"].ToString() != "")
			{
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
			// Text columns are copied through ToString() with no null test, so a NULL RecordNo or
			// RecordSign becomes an empty string rather than null.
			model.RecordNo=drRow["RecordNo"].ToString();
			model.RecordSign=drRow["RecordSign"].ToString();
			if(drRow["BillClass"].ToString()!="")
			{
				model.BillClass=int.Parse(drRow["BillClass"].ToString());
			}
			if(drRow["BillStatus"].ToString()!="")
			{
				model.BillStatus=int.Parse(drRow["BillStatus"].ToString());
			}
			if(drRow["RealValue"].ToString()!="")
			{
				// Decimals, ints, Guids and dates are parsed back from their string form, so the
				// result depends on the current culture's number and date formats.
				model.RealValue=decimal.Parse(drRow["RealValue"].ToString());
			}
			if(drRow["CostValue"].ToString()!="")
			{
				model.CostValue=decimal.Parse(drRow["CostValue"].ToString());
			}
			if(drRow["DiscountValue"].ToString()!="")
			{
				model.DiscountValue=decimal.Parse(drRow["DiscountValue"].ToString());
			}
			if(drRow["PresentValue"].ToString()!="")
			{
				model.PresentValue=decimal.Parse(drRow["PresentValue"].ToString());
			}
			if(drRow["ServiceValue"].ToString()!="")
			{
				model.ServiceValue=decimal.Parse(drRow["ServiceValue"].ToString());
			}
			if(drRow["LowPosValue"].ToString()!="")
			{
				model.LowPosValue=decimal.Parse(drRow["LowPosValue"].ToString());
			}
			if(drRow["ZeroValue"].ToString()!="")
			{
				model.ZeroValue=decimal.Parse(drRow["ZeroValue"].ToString());
			}
			if(drRow["PayValue"].ToString()!="")
			{
				model.PayValue=decimal.Parse(drRow["PayValue"].ToString());
			}
			if(drRow["RunValue"].ToString()!="")
			{
				model.RunValue=decimal.Parse(drRow["RunValue"].ToString());
			}
			if(drRow["InvoiceValue"].ToString()!="")
			{
				model.InvoiceValue=decimal.Parse(drRow["InvoiceValue"].ToString());
			}
			if(drRow["PointValue"].ToString()!="")
			{
				model.PointValue=decimal.Parse(drRow["PointValue"].ToString());
			}
			if(drRow["PointEmp"].ToString() != "")
			{
				model.PointEmp = Guid.Parse(drRow["PointEmp"].ToString());
			}
			if(drRow["DepositValue"].ToString()!="")
			{
				model.DepositValue=decimal.Parse(drRow["DepositValue"].ToString());
			}
			if(drRow["CanVoucherValue"].ToString()!="")
			{
				model.CanVoucherValue=decimal.Parse(drRow["CanVoucherValue"].ToString());
			}
			if(drRow["VoucherValue"].ToString()!="")
			{
				model.VoucherValue=decimal.Parse(drRow["VoucherValue"].ToString());
			}
			model.BillBy=drRow["BillBy"].ToString();
			if(drRow["BillDay"].ToString()!="")
			{
				model.BillDay=DateTime.Parse(drRow["BillDay"].ToString());
			}
			model.PayBy=drRow["PayBy"].ToString();
			if(drRow["PayDay"].ToString()!="")
			{
				model.PayDay=DateTime.Parse(drRow["PayDay"].ToString());
			}
			model.RecordPrintNo=drRow["RecordPrintNo"].ToString();
			if(drRow["RecordPrintNum"].ToString()!="")
			{
				model.RecordPrintNum=int.Parse(drRow["RecordPrintNum"].ToString());
			}
			// Project is read here and selected in GetSelectSQL, but neither Add nor Update writes
			// it.
			if(drRow["Project"].ToString() != "")
			{
				model.Project = Guid.Parse(drRow["Project"].ToString());
			}
			if(drRow["Part"].ToString() != "")
			{
				model.Part = Guid.Parse(drRow["Part"].ToString());
			}
			if(drRow["Shop"].ToString() != "")
			{
				model.Shop = Guid.Parse(drRow["Shop"].ToString());
			}
			model.ComputerIP=drRow["ComputerIP"].ToString();
			model.Computer=drRow["Computer"].ToString();
			model.CreateBy=drRow["CreateBy"].ToString();
			if(drRow["CreateDay"].ToString()!="")
			{
				model.CreateDay=DateTime.Parse(drRow["CreateDay"].ToString());
			}
			model.ModifyBy=drRow["ModifyBy"].ToString();
			if(drRow["ModifyDay"].ToString()!="")
			{
				model.ModifyDay=DateTime.Parse(drRow["ModifyDay"].ToString());
			}
			model.Remark=drRow["Remark"].ToString();
            // After the shared columns are mapped, the private overload gets the filled model and
            // the row. Its body is empty in this class, so the model comes back exactly as filled
            // above.
            TransData(model, drRow);
            return model;
        }
        #endregion
        #region 公共函数(根据每个表的特殊要求进行修改)
        //根据单号获得一个对象实体
		public BSBillMasterInfo GetModel(string strRecordNo)
		{
			StringBuilder strSql=new StringBuilder();
			// Unlike GetModel by SysID, RecordNo is a plain filter, so more than one Normal row
			// may match. The first one in GetOrderSQL order, the one with the latest BillDay, is
			// returned.
			strSql.Append(" And BS_BillMaster.RecordNo = @RecordNo ");
			SqlParameter[] parameters = {
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50)};
			parameters[0].Value = strRecordNo;
			List<BSBillMasterInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
			if(listModel.Count > 0)
			{
				return listModel[0];
			}
			else
			{
				return null;
			}
		}
        //根据手牌获得未结算的单据
		public BSBillMasterInfo GetModelByHandCard(Guid? sysIDHandCard)
		{
			StringBuilder strSql = new StringBuilder();
			// Matches bills whose RecordNo is listed in Spt_HandCardBill for this hand card with
			// status NotCheckOut. If several match, the default ordering makes the one with the
			// latest BillDay come first.
			strSql.Append(" And BS_BillMaster.RecordNo In ( ");
			strSql.Append(" Select Spt_HandCardBill.BillRecordNo From Spt_HandCardBill");
			strSql.Append(" Where Spt_HandCardBill.BillStatus = " + Convert.ToInt32((HTHandCardBillStatus.NotCheckOut)).ToString());
			strSql.Append(" And Spt_HandCardBill.HandCard = @HandCard ");
			strSql.Append(" ) ");
			// Only HandCard is bound; the NotCheckOut status is written into the subquery text as
			// a number.
			SqlParameter[] parameters = { new SqlParameter("@HandCard", SqlDbType.UniqueIdentifier, 16) };
			parameters[0].Value = sysIDHandCard;
			List<BSBillMasterInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
			if(listModel.Count > 0)
			{
				return listModel[0];
			}
			else
			{
				return null;
			}
		}
        //根据酒吧获得未结算的单据
        public List<BSBillMasterInfo> GetModelListNoCheckOut(Guid? shopSysID)
        {
            // The shop filter and its parameter are added only when shopSysID has a value. A null
            // shop therefore returns open bills across all shops.
            StringBuilder strSql = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            if (shopSysID!=null)
            {
                strSql.Append(" And BS_BillMaster.Shop = @Shop ");
                SqlParameter parameter = new SqlParameter("@Shop", SqlDbType.UniqueIdentifier, 16);
                parameter.Value = shopSysID;
                sqlParameters.Add(parameter);
            }
            // Open bills are those whose BillStatus is Initial, BillPay or ScorePay; Finish and
            // any other status is left out.
            strSql.Append(" And BS_BillMaster.BillStatus In ( " + Convert.ToInt32((HTBillStatus.Initial)).ToString() + " ," + Convert.ToInt32((HTBillStatus.BillPay)).ToString() + " ," + Convert.ToInt32((HTBillStatus.ScorePay)).ToString() + " ) ");
            // When no shop parameter was added, null is passed instead of an empty array.
            return GetModelList(strSql.ToString(), "", sqlParameters.Count > 0 ? sqlParameters.ToArray() : null);
        }
        //是否可以反结账
		public bool CanCounter(BSBillMasterInfo info)
		{
            // Counts live BS_BillPay rows for this bill, matched through the master's RecordNo,
            // whose HandOver column is filled in.
            StringBuilder strSql = new StringBuilder();
			strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From BS_BillPay ,BS_BillMaster");
            strSql.Append(" Where BS_BillPay.Bill = BS_BillMaster.SysID ");
            strSql.Append(" And BS_BillPay.RowStatus = " + Convert.ToInt32((HTRowStatus.Normal)).ToString());
            strSql.Append(" And BS_BillPay.HandOver is not null ");
            strSql.Append(" And BS_BillMaster.RecordNo = @RecordNo ");
			SqlParameter[] parameters = { new SqlParameter("@RecordNo", SqlDbType.VarChar, 50) };
            parameters[0].Value = info.RecordNo;
            // The method never returns false. It either throws an Exception with a message saying
            // the shift was already handed over, or returns true, so callers must catch the
            // exception to learn the answer.
            if (DBHelpSQL.Exists(strSql.ToString(), parameters))
            {
                throw new Exception("已交班，不可反结账！");
            }
			return true;
		}
        //更新一条数据
     	public void Counter(BSBillMasterInfo model)
		{
			// Sets BillStatus to Finish on the row with this SysID and stamps ModifyBy, RowUDTime
			// and ModifyDay. It runs no hand-over check of its own; that test is in CanCounter.
			// The affected row count is not returned.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update BS_BillMaster Set ");
			strSql.Append(" BillStatus = " + Convert.ToInt32((HTBillStatus.Finish)).ToString());
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;
            DBHelpSQL.ExecSQL(strSql.ToString(),parameters);
		}
        //缓存设置
        private System.Runtime.Caching.CacheItemPolicy GetBSBillMasterInfoPolicy()
        {
            // Builds a System.Runtime.Caching policy through DBHelpSQL that is tied to the
            // BS_BillMaster table name.
            return DBHelpSQL.GetCacheItemPolicy(new List<String>() { "BS_BillMaster" });
        }
        private void TransData(BSBillMasterInfo model,DataRow drRow)
        {
        }
        //获得查询字段列表
        public List<HTQueryField> GetQueryField()
        {
            // Each entry maps a key that callers use in HTQueryInfo to the qualified column that
            // the filter is built on, plus a field type, a caption and, for dates, a display
            // format.
            List<HTQueryField> listQueryField = new List<HTQueryField>();
            listQueryField.Add(new HTQueryField("BillDay", "BS_BillMaster.BillDay", HTQueryFieldType.DateTime, "操作时间", "yyyy-MM-dd"));
            listQueryField.Add(new HTQueryField("PayDay", "BS_BillMaster.PayDay", HTQueryFieldType.DateTime, "收银时间", "yyyy-MM-dd"));
            listQueryField.Add(new HTQueryField("RecordNo", "BS_BillMaster.RecordNo", HTQueryFieldType.VarChar, "单据号"));
            listQueryField.Add(new HTQueryField("Computer", "BS_BillMaster.Computer", HTQueryFieldType.VarChar, "计算机"));
            // The Enum field type carries typeof(HTBillStatus), so the status filter offers the
            // values of that enum.
            listQueryField.Add(new HTQueryField("BillStatus", "BS_BillMaster.BillStatus", HTQueryFieldType.Enum, "单据号", null, typeof(HTBillStatus)));
            listQueryField.Add(new HTQueryField("PayBy", "BS_BillMaster.PayBy", HTQueryFieldType.VarChar, "收银员"));
            listQueryField.Add(new HTQueryField("BillBy", "BS_BillMaster.BillBy", HTQueryFieldType.VarChar, "操作员"));
            listQueryField.Add(new HTQueryField("Remark", "BS_BillMaster.Remark", HTQueryFieldType.VarChar, "备注"));
            return listQueryField;
        }
        //获得排序字段列表
        public List<HTSortField> GetSortField()
        {
            // RecordNo is the only sortable field listed; without an explicit sort the lists fall
            // back to GetOrderSQL.
            List<HTSortField> listQueryField = new List<HTSortField>();
            listQueryField.Add(new HTSortField("RecordNo", "BS_BillMaster.RecordNo", "单据号"));
            return listQueryField;
        }
        //取得Select SQL
        private string GetSelectSQL()
        {
            // The column order here does not matter to TransData, which reads by name, but every
            // name TransData reads, including Project, must be in this list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" BS_BillMaster.SysID ");
            strSql.Append(" ,BS_BillMaster.RowStatus ");
            strSql.Append(" ,BS_BillMaster.RowUDTime ");
            strSql.Append(" ,BS_BillMaster.RecordNo ");
            strSql.Append(" ,BS_BillMaster.RecordSign ");
            strSql.Append(" ,BS_BillMaster.BillClass ");
            strSql.Append(" ,BS_BillMaster.BillStatus ");
            strSql.Append(" ,BS_BillMaster.RealValue ");
            strSql.Append(" ,BS_BillMaster.CostValue ");
            strSql.Append(" ,BS_BillMaster.DiscountValue ");
            strSql.Append(" ,BS_BillMaster.PresentValue ");
            strSql.Append(" ,BS_BillMaster.ServiceValue ");
            strSql.Append(" ,BS_BillMaster.LowPosValue ");
            strSql.Append(" ,BS_BillMaster.ZeroValue ");
            strSql.Append(" ,BS_BillMaster.PayValue ");
            strSql.Append(" ,BS_BillMaster.RunValue ");
            strSql.Append(" ,BS_BillMaster.InvoiceValue ");
            strSql.Append(" ,BS_BillMaster.PointValue ");
            strSql.Append(" ,BS_BillMaster.PointEmp ");
            strSql.Append(" ,BS_BillMaster.DepositValue ");
            strSql.Append(" ,BS_BillMaster.CanVoucherValue ");
            strSql.Append(" ,BS_BillMaster.VoucherValue ");
            strSql.Append(" ,BS_BillMaster.BillBy ");
            strSql.Append(" ,BS_BillMaster.BillDay ");
            strSql.Append(" ,BS_BillMaster.PayBy ");
            strSql.Append(" ,BS_BillMaster.PayDay ");
            strSql.Append(" ,BS_BillMaster.RecordPrintNo ");
            strSql.Append(" ,BS_BillMaster.RecordPrintNum ");
            strSql.Append(" ,BS_BillMaster.Project ");
            strSql.Append(" ,BS_BillMaster.Part ");
            strSql.Append(" ,BS_BillMaster.Shop ");
            strSql.Append(" ,BS_BillMaster.ComputerIP ");
            strSql.Append(" ,BS_BillMaster.Computer ");
            strSql.Append(" ,BS_BillMaster.CreateBy ");
            strSql.Append(" ,BS_BillMaster.CreateDay ");
            strSql.Append(" ,BS_BillMaster.ModifyBy ");
            strSql.Append(" ,BS_BillMaster.ModifyDay ");
            strSql.Append(" ,BS_BillMaster.Remark ");
            return strSql.ToString();
        }
        //取得From SQL
        private string GetFromSQL()
        {
			StringBuilder strSql = new StringBuilder();
			// Returns only the table name. The paging query appends ",(" directly after it to add
			// TabA as a second source, so no Where or join text may be added here.
			strSql.Append(" From BS_BillMaster ");
			return strSql.ToString();
        }
        //取得Where SQL
        private string GetWhereSQL()
        {
            StringBuilder strWhere = new StringBuilder();
            // Every read built from these helpers starts its Where clause here with the Normal
            // test, which is why all added fragments begin with " And ".
            strWhere.Append(" Where BS_BillMaster.RowStatus = " + Convert.ToInt32((HTRowStatus.Normal)).ToString());
            return strWhere.ToString();
        }
        //取得Order SQL
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Default ordering is newest BillDay first. It is used for plain lists, for Row_Number
            // in paging, and to decide which row the single-result lookups return first.
            strSql.Append(" Order By BS_BillMaster.BillDay Desc ");
            return strSql.ToString();
        }
		#endregion
	}
}
