/*
 * Reads and writes payment rows of the BS_BillPay table through DBHelpSQL, building parameterized
 * SQL text in StringBuilders. Writes go straight at the table: Add inserts a row stamped Normal
 * with server-side timestamps, Update overwrites it by SysID, Delete marks it with the Delete row
 * status and Remove erases it. Reads go through the private GetModelList and GetModelCount, which
 * chain GetSelectSQL, GetFromSQL and GetWhereSQL, append a caller's filter fragment and an order,
 * and turn each returned row into a BSBillPayInfo with the two TransData methods. The shared Where
 * clause keeps only Normal rows joined to their pay mode and bill master, so those lookups shape
 * every list, count and single fetch. Three aggregate methods query the table alone for the
 * earliest and latest payment time and for the cost total of the current yearly cycle.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;
using MIROVIA.Model;
using MIROVIA.Global;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// Names BS_BillPay, the table whose rows this class inserts, updates, marks and erases; the
    /// list queries read it together with the joined lookup tables.
    /// </summary>
    [DBInfo("BS_BillPay")]
    /// <summary>
    /// 类 DALBSBillPay。
    /// </summary>
    public class DALBSBillPay : IDALBSBillPay
    {
        #region 构造函数
        /// <summary>
        /// The class has no fields, so each call builds its own SQL text and parameters and needs
        /// no setup or call order.
        /// </summary>
        public DALBSBillPay()
        {
        }
        #endregion

        #region 是否存在
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <returns>bool</returns>
        public bool Exists(System.Guid? sysID)
        {
            // Counts rows with this SysID that still carry the Normal row status, so a row marked
            // by Delete reports as absent. No joins are used here, so a row can exist by this test
            // yet come back null from GetModel when its bill master or pay mode is missing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From BS_BillPay");
            // The status goes into the text as the enum's integer value, the same literal used by
            // Add, the shared Where clause and the aggregate queries, so all of them agree on what
            // a live row is.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");

            SqlParameter[] sqlParameters = new SqlParameter[]{
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            sqlParameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSql.ToString(), sqlParameters);
        }
        #endregion

        #region 增加一条数据
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">BSBillPayInfo 模型</param>
        public void Add(BSBillPayInfo model)
        {
            // Inserts one payment row; the column list and the Values list line up one to one, the
            // first twenty-six taking parameters and the last four being filled by the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into BS_BillPay( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,RecordNo ");
            strSql.Append(" ,Bill ");
            strSql.Append(" ,PayTime ");
            strSql.Append(" ,PayMode ");
            strSql.Append(" ,PayValue ");
            strSql.Append(" ,ChargeValue ");
            strSql.Append(" ,RealValue ");
            strSql.Append(" ,PayRate ");
            strSql.Append(" ,CostValue ");
            strSql.Append(" ,PayVoucher ");
            strSql.Append(" ,PayVoucherNo ");
            strSql.Append(" ,PayVoucherNum ");
            strSql.Append(" ,Emp ");
            strSql.Append(" ,Card ");
            strSql.Append(" ,SysApp ");
            strSql.Append(" ,EmpInOut ");
            strSql.Append(" ,CashMoney ");
            strSql.Append(" ,HandOver ");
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
            strSql.Append(" ,@Bill ");
            strSql.Append(" ,@PayTime ");
            strSql.Append(" ,@PayMode ");
            strSql.Append(" ,@PayValue ");
            strSql.Append(" ,@ChargeValue ");
            strSql.Append(" ,@RealValue ");
            strSql.Append(" ,@PayRate ");
            strSql.Append(" ,@CostValue ");
            strSql.Append(" ,@PayVoucher ");
            strSql.Append(" ,@PayVoucherNo ");
            strSql.Append(" ,@PayVoucherNum ");
            strSql.Append(" ,@Emp ");
            strSql.Append(" ,@Card ");
            strSql.Append(" ,@SysApp ");
            strSql.Append(" ,@EmpInOut ");
            strSql.Append(" ,@CashMoney ");
            strSql.Append(" ,@HandOver ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // RowStatus is written as the Normal literal and the three timestamp columns take
            // GetDate(), so a new row is live at once and its update, create and modify times come
            // from the database clock, not from the model.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The array order is the contract for the value blocks below: nIndex walks it from 0
            // to 25, so a column added or moved here needs its value block at the same position,
            // or every later value lands in the wrong parameter.
            SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@Bill", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PayTime", SqlDbType.DateTime),
					new SqlParameter("@PayMode", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PayValue", SqlDbType.Money,8),
					new SqlParameter("@ChargeValue", SqlDbType.Money,8),
					new SqlParameter("@RealValue", SqlDbType.Money,8),
					new SqlParameter("@PayRate", SqlDbType.Decimal,9),
					new SqlParameter("@CostValue", SqlDbType.Money,8),
					new SqlParameter("@PayVoucher", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PayVoucherNo", SqlDbType.VarChar,50),
					new SqlParameter("@PayVoucherNum", SqlDbType.Int,4),
					new SqlParameter("@Emp", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Card", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@SysApp", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@EmpInOut", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CashMoney", SqlDbType.Money,8),
					new SqlParameter("@HandOver", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // Each block sends the model value, or DBNull when the value's string form is empty,
            // which is what an unset nullable prints; any non-empty value is passed on as it is.
            int nIndex = 0;
            // For example an unset SysID prints as an empty string and is stored as NULL, while a
            // set Guid is sent to the UniqueIdentifier parameter.
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            // For the string columns an empty string is stored as NULL rather than as an empty
            // value; TransData reads that NULL back as an empty string.
            if (model.RecordNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.RecordNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Bill.ToString() != "")
            {
                parameters[nIndex++].Value = model.Bill;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PayTime.ToString() != "")
            {
                parameters[nIndex++].Value = model.PayTime;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PayMode.ToString() != "")
            {
                parameters[nIndex++].Value = model.PayMode;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PayValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.PayValue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ChargeValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.ChargeValue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.RealValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.RealValue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PayRate.ToString() != "")
            {
                parameters[nIndex++].Value = model.PayRate;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CostValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.CostValue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PayVoucher.ToString() != "")
            {
                parameters[nIndex++].Value = model.PayVoucher;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PayVoucherNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.PayVoucherNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PayVoucherNum.ToString() != "")
            {
                parameters[nIndex++].Value = model.PayVoucherNum;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Emp.ToString() != "")
            {
                parameters[nIndex++].Value = model.Emp;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Card.ToString() != "")
            {
                parameters[nIndex++].Value = model.Card;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.SysApp.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysApp;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpInOut.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpInOut;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CashMoney.ToString() != "")
            {
                parameters[nIndex++].Value = model.CashMoney;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.HandOver.ToString() != "")
            {
                parameters[nIndex++].Value = model.HandOver;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[nIndex++].Value = model.Part;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[nIndex++].Value = model.Shop;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[nIndex++].Value = model.Computer;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[nIndex++].Value = model.ComputerIP;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.CreateBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            // The statement runs once and its affected-row count is not used, so Add has no result
            // for the caller to check.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }
        #endregion

        #region 修改一条数据
        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <param name="model">BSBillPayInfo 模型</param>
        /// <returns>bool</returns>
        public bool Update(BSBillPayInfo model)
        {
            // Overwrites every editable column of the row matched by SysID with the model's values
            // under the same empty-to-DBNull rule as Add, so clearing a field on the model clears
            // it in the table. CreateBy, CreateDay, RowStatus, Part and Project keep their stored
            // values, and RowUDTime and ModifyDay take the server clock.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update BS_BillPay Set ");
            strSql.Append(" RecordNo = @RecordNo ");
            strSql.Append(" ,Bill = @Bill ");
            strSql.Append(" ,PayTime = @PayTime ");
            strSql.Append(" ,PayMode = @PayMode ");
            strSql.Append(" ,PayValue = @PayValue ");
            strSql.Append(" ,ChargeValue = @ChargeValue ");
            strSql.Append(" ,RealValue = @RealValue ");
            strSql.Append(" ,PayRate = @PayRate ");
            strSql.Append(" ,CostValue = @CostValue ");
            strSql.Append(" ,PayVoucher = @PayVoucher ");
            strSql.Append(" ,PayVoucherNo = @PayVoucherNo ");
            strSql.Append(" ,PayVoucherNum = @PayVoucherNum ");
            strSql.Append(" ,Emp = @Emp ");
            strSql.Append(" ,Card = @Card ");
            strSql.Append(" ,SysApp = @SysApp ");
            strSql.Append(" ,EmpInOut = @EmpInOut ");
            strSql.Append(" ,CashMoney = @CashMoney ");
            strSql.Append(" ,HandOver = @HandOver ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The match is on SysID alone with no RowStatus test, so a row marked by Delete can
            // still be updated and stays marked.
            strSql.Append(" Where SysID = @SysID");

            // SysID comes first here though the text uses it last; parameters bind by name, so
            // only the order against the value blocks below matters, twenty-four entries walked by
            // nIndex.
            SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@Bill", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PayTime", SqlDbType.DateTime),
					new SqlParameter("@PayMode", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PayValue", SqlDbType.Money,8),
					new SqlParameter("@ChargeValue", SqlDbType.Money,8),
					new SqlParameter("@RealValue", SqlDbType.Money,8),
					new SqlParameter("@PayRate", SqlDbType.Decimal,9),
					new SqlParameter("@CostValue", SqlDbType.Money,8),
					new SqlParameter("@PayVoucher", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@PayVoucherNo", SqlDbType.VarChar,50),
					new SqlParameter("@PayVoucherNum", SqlDbType.Int,4),
					new SqlParameter("@Emp", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Card", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@SysApp", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@EmpInOut", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@CashMoney", SqlDbType.Money,8),
					new SqlParameter("@HandOver", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // This sequence has no Part or CreateBy block, matching the array above, so blocks
            // copied over from Add would shift every value after HandOver into the wrong
            // parameter.
            int nIndex = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.RecordNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.RecordNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Bill.ToString() != "")
            {
                parameters[nIndex++].Value = model.Bill;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PayTime.ToString() != "")
            {
                parameters[nIndex++].Value = model.PayTime;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PayMode.ToString() != "")
            {
                parameters[nIndex++].Value = model.PayMode;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PayValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.PayValue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ChargeValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.ChargeValue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.RealValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.RealValue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PayRate.ToString() != "")
            {
                parameters[nIndex++].Value = model.PayRate;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CostValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.CostValue;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PayVoucher.ToString() != "")
            {
                parameters[nIndex++].Value = model.PayVoucher;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PayVoucherNo.ToString() != "")
            {
                parameters[nIndex++].Value = model.PayVoucherNo;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.PayVoucherNum.ToString() != "")
            {
                parameters[nIndex++].Value = model.PayVoucherNum;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Emp.ToString() != "")
            {
                parameters[nIndex++].Value = model.Emp;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Card.ToString() != "")
            {
                parameters[nIndex++].Value = model.Card;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.SysApp.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysApp;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.EmpInOut.ToString() != "")
            {
                parameters[nIndex++].Value = model.EmpInOut;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.CashMoney.ToString() != "")
            {
                parameters[nIndex++].Value = model.CashMoney;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.HandOver.ToString() != "")
            {
                parameters[nIndex++].Value = model.HandOver;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[nIndex++].Value = model.Shop;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[nIndex++].Value = model.Computer;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[nIndex++].Value = model.ComputerIP;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[nIndex++].Value = model.ModifyBy;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[nIndex++].Value = model.Remark;
            }
            else
            {
                parameters[nIndex++].Value = DBNull.Value;
            }

            // True when at least one row matched the SysID; an unknown SysID changes zero rows and
            // gives false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion

        #region 作废一条数据
        /// <summary>
        /// 作废一条数据
        /// </summary>
        /// <param name="model">BSBillPayInfo 模型</param>
        /// <returns>bool</returns>
        public bool Delete(BSBillPayInfo model)
        {
            // Marks the row with the Delete row status instead of erasing it, stamping ModifyBy
            // and both modify times; every query here that filters on Normal then skips it, and
            // only Remove erases rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update BS_BillPay Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = new SqlParameter[]{
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
			};
            // Only SysID and ModifyBy are read from the model, and they are assigned directly
            // rather than through the empty-string rule used by Add and Update.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            // False when no row has this SysID; a row already marked is matched again and still
            // gives true, since the Where clause ignores RowStatus.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion

        #region 删除一条数据
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <returns>bool</returns>
        public bool Remove(System.Guid? sysID)
        {
            // Erases the row outright whatever its row status, so it also removes rows marked
            // earlier by Delete; true when a row went away.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete BS_BillPay  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }
        #endregion

        #region 获取指定对象实体
        /// <summary>
        /// 获取指定对象实体
        /// </summary>
        /// <returns>BSBillPayInfo 模型</returns>
        public BSBillPayInfo GetModel(System.Guid? sysID)
        {
            // Reuses the full list query with a SysID filter, so the result carries the joined
            // names and is limited to Normal rows with a matching pay mode and bill master; when
            // nothing matches it returns null, and when several rows come back the first is
            // returned.
            StringBuilder strWhere = new StringBuilder();
            // The fragment opens with And because GetWhereSQL has already started the Where
            // clause.
            strWhere.Append(" And BS_BillPay.SysID = @SysID ");
            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            sqlParameters[0].Value = sysID;

            List<BSBillPayInfo> listRet = GetModelList(strWhere.ToString(), "", sqlParameters);
            if (listRet.Count > 0)
                return listRet[0];
            return null;
        }
        #endregion

        #region 获取所有对象实体
        /// <summary>
        /// 获取所有对象实体
        /// </summary>
        /// <returns> IList</returns>
        public List<BSBillPayInfo> GetModelAll()
        {
            // Empty filter and sort select every Normal row that joins to its pay mode and bill
            // master, newest payment time first.
            return GetModelList("", "", null);
        }
        #endregion

        #region 获取指定对象实体
        /// <summary>
        ///  获取指定对象实体
        /// </summary>
        /// <returns> List</returns>
        public List<BSBillPayInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills the where text, sort text and parameter list from the
            // caller's query and sort descriptions, which the private overload then appends to the
            // shared query.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> lstSqlParams = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, lstSqlParams);

            return GetModelList(strWhere.ToString(), strSort.ToString(), lstSqlParams.ToArray());
        }
        #endregion

        #region 获取指定对象实体
        /// <summary>
        /// 获取指定对象实体数量
        /// </summary>
        /// <returns> 数量</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // Counts rows under the same filter handling as the list overloads, so it pairs with
            // the paged GetModelList for the same query list; Analyse is called without sort data.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> lstSqlParams = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, strWhere, lstSqlParams);

            return GetModelCount(strWhere.ToString(), lstSqlParams.ToArray());
        }
        #endregion

        #region 获取指定对象实体
        /// <summary>
        /// 获取指定对象实体
        /// </summary>
        /// <returns> List</returns>
        public List<BSBillPayInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Paged counterpart of the list method above: filters and sort are analysed the same
            // way and the page number and size go to the private paged query, which counts pages
            // from 1.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> lstSqlParams = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, lstSqlParams);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), lstSqlParams.ToArray());
        }
        #endregion

        #region 基本方法
        //---------------------------------------------------------
        #region 获取指定对象实体
        /// <summary>
        /// 获取指定对象实体
        /// </summary>
        /// <returns> List</returns>
        private List<BSBillPayInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Chains the base select, from and where text, then the optional filter fragment, then
            // either the caller's sort or the default order, and maps each row through TransData
            // in result order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // A fragment that is empty or only spaces is skipped; a non-empty one follows the
            // fixed conditions, so it has to start with And or another connective to stay valid
            // SQL.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // strSort holds only the column list; the Order By keyword is added here.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            // Only the first table of the returned DataSet is read; an empty table gives an empty
            // list, never null.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<BSBillPayInfo> listRet = new List<BSBillPayInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listRet.Add(TransData(drRow));
            }
            return listRet;
        }
        #endregion

        #region 获取指定对象实体
        /// <summary>
        /// 获取指定对象实体数量
        /// </summary>
        /// <returns> 数量</returns>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same from and where text as the list query, so the count matches the number
            // of rows the list would return under the same filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) is an int on the server, and the scalar is unboxed straight to int.
            return (int)(DBHelpSQL.GetObject(strSql.ToString(), sqlParameters));
        }
        #endregion

        #region 获取指定对象实体
        /// <summary>
        /// 获取指定对象实体
        /// </summary>
        /// <returns> List</returns>
        private List<BSBillPayInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Fetches one page by numbering the filtered rows in a subquery aliased TabA and
            // joining them back to BS_BillPay on SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The subquery stops after the last row of the requested page: page 3 with size 20
            // gives Top 60, and page 1 with size 20 gives Top 20.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By, so an empty strSort falls back to newest payment first. The
            // same ordering decides both which rows fall inside Top and how RowIndex is numbered.
            strSql.Append(" BS_BillPay.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            // The caller's filter and its parameters apply only inside the subquery; the outer
            // query repeats the fixed join and Normal conditions for the joined-back rows.
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Ordering the subquery by RowIndex makes Top keep the lowest numbers, rows 1 up to
            // page times size.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            strSql.Append(GetWhereSQL());
            strSql.Append(" And BS_BillPay.SysID = TabA.SysID ");
            // Keeps the rows after the earlier pages: page 3 with size 20 gives RowIndex > 40, so
            // rows 41 to 60 come back; page 1 gives RowIndex > 0, and page 0 gives Top 0 and an
            // empty list.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // The final order follows RowIndex, so the page keeps the sort that the numbering
            // used.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<BSBillPayInfo> listRet = new List<BSBillPayInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listRet.Add(TransData(drRow));
            }
            return listRet;
        }
        #endregion
        #region 转换数据
        /// <summary>
        /// 转换数据
        /// </summary>
        /// <returns> BSBillPayInfo</returns>
        public BSBillPayInfo TransData(DataRow drRow)
        {
            // Builds a model from one joined result row; a DBNull cell prints as an empty string,
            // so each empty check leaves the model's own default in place for NULL columns.
            BSBillPayInfo model = new BSBillPayInfo();

            if (drRow["SysID"].ToString() != "")
            {
                // Guids, numbers and dates are parsed from each cell's string form rather than
                // cast from the cell's own type.
                model.SysID = new Guid(drRow["SysID"].ToString());
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }

            // String columns are assigned without a check, so a NULL becomes an empty string.
            model.RecordNo = drRow["RecordNo"].ToString();
            if (drRow["Bill"].ToString() != "")
            {
                model.Bill = new Guid(drRow["Bill"].ToString());
            }
            if (drRow["PayTime"].ToString() != "")
            {
                model.PayTime = DateTime.Parse(drRow["PayTime"].ToString());
            }
            if (drRow["PayMode"].ToString() != "")
            {
                model.PayMode = new Guid(drRow["PayMode"].ToString());
            }
            if (drRow["PayValue"].ToString() != "")
            {
                model.PayValue = decimal.Parse(drRow["PayValue"].ToString());
            }
            if (drRow["ChargeValue"].ToString() != "")
            {
                model.ChargeValue = decimal.Parse(drRow["ChargeValue"].ToString());
            }
            if (drRow["RealValue"].ToString() != "")
            {
                model.RealValue = decimal.Parse(drRow["RealValue"].ToString());
            }
            if (drRow["PayRate"].ToString() != "")
            {
                model.PayRate = decimal.Parse(drRow["PayRate"].ToString());
            }
            if (drRow["CostValue"].ToString() != "")
            {
                model.CostValue = decimal.Parse(drRow["CostValue"].ToString());
            }
            if (drRow["PayVoucher"].ToString() != "")
            {
                model.PayVoucher = new Guid(drRow["PayVoucher"].ToString());
            }
            model.PayVoucherNo = drRow["PayVoucherNo"].ToString();
            if (drRow["PayVoucherNum"].ToString() != "")
            {
                model.PayVoucherNum = int.Parse(drRow["PayVoucherNum"].ToString());
            }
            if (drRow["Emp"].ToString() != "")
            {
                model.Emp = new Guid(drRow["Emp"].ToString());
            }
            if (drRow["Card"].ToString() != "")
            {
                model.Card = new Guid(drRow["Card"].ToString());
            }
            if (drRow["SysApp"].ToString() != "")
            {
                model.SysApp = new Guid(drRow["SysApp"].ToString());
            }
            if (drRow["EmpInOut"].ToString() != "")
            {
                model.EmpInOut = new Guid(drRow["EmpInOut"].ToString());
            }
            if (drRow["CashMoney"].ToString() != "")
            {
                model.CashMoney = decimal.Parse(drRow["CashMoney"].ToString());
            }
            if (drRow["HandOver"].ToString() != "")
            {
                model.HandOver = new Guid(drRow["HandOver"].ToString());
            }
            // Project is selected and mapped here but is not among the columns Add and Update
            // write.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = new Guid(drRow["Project"].ToString());
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = new Guid(drRow["Part"].ToString());
            }
            if (drRow["Shop"].ToString() != "")
            {
                model.Shop = new Guid(drRow["Shop"].ToString());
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
            // The private overload then copies the columns that come from the joined lookup
            // tables.
            TransData(model, drRow);

            return model;
        }
        /// <summary>
        /// 获取指定营业单的实体
        /// </summary>
        /// <param name="strBillRecordNo">营业单号</param>
        /// <returns> List</returns>
        public List<BSBillPayInfo> GetModelByBill(string strBillRecordNo)
        {
            // Filters on the record number of the joined bill master, so it returns every live
            // payment row attached to that bill, newest payment first; an unknown number gives an
            // empty list.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And BS_BillMaster.RecordNo = @BillRecordNo ");

            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50)
            };
            sqlParameters[0].Value = strBillRecordNo;

            return GetModelList(strWhere.ToString(), "", sqlParameters);
        }
        /// <summary>
        /// 获取指定收银单的实体
        /// </summary>
        /// <param name="strPayRecordNo">收银单号</param>
        /// <returns> List</returns>
        public List<BSBillPayInfo> GetModelByPay(string strPayRecordNo)
        {
            // Filters on the payment's own record number and returns every live row carrying it,
            // newest payment first.
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(" And BS_BillPay.RecordNo = @PayRecordNo ");

            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@PayRecordNo", SqlDbType.VarChar,50)
            };
            sqlParameters[0].Value = strPayRecordNo;

            return GetModelList(strWhere.ToString(), "", sqlParameters);
        }
        /// <summary>
        /// 获取最早的收银时间
        /// </summary>
        public DateTime GetMinPayTime()
        {
            // Earliest PayTime among Normal rows, read from BS_BillPay alone with none of the list
            // queries' joins.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Min(PayTime) As PayTime ");
            strSql.Append(" From BS_BillPay ");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());

            object objRet = DBHelpSQL.GetObject(strSql.ToString(), null, 0);
            try
            {
                // When the result cannot be converted to a date the current time is returned
                // instead, so callers get a date in every case.
                return Convert.ToDateTime(objRet);
            }
            catch
            {
                return DateTime.Now;
            }
        }
        /// <summary>
        /// 获取最新的收银时间
        /// </summary>
        public DateTime GetMaxPayTime()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Max(PayTime) As PayTime ");
            strSql.Append(" From BS_BillPay ");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());

            object objRet = DBHelpSQL.GetObject(strSql.ToString(), null, 0);
            try
            {
                DateTime dtRet = Convert.ToDateTime(objRet);
                // The result is never earlier than now: if the newest payment lies in the past the
                // current time is returned, and only a PayTime later than now passes through.
                if (dtRet < DateTime.Now)
                {
                    dtRet = DateTime.Now;
                }
                return dtRet;
            }
            catch
            {
                return DateTime.Now;
            }
        }
        /// <summary>
        /// 计算当前账期周期内的销售额
        /// </summary>
        public decimal GetBillMoneyYear()
        {
            // Finds the start of the current yearly cycle, counted in whole years from the
            // earliest payment; GetMinPayTime gives now when it has no date, so with no payments
            // the start is today.
            DateTime dtCalcTime = GetMinPayTime();
            while (true)
            {
                // The loop moves forward one year while that anniversary's date has been reached:
                // if the first payment was two years and three months ago it moves twice and stops
                // at the second anniversary, three months back; a first payment less than a year
                // ago leaves the start unchanged.
                if (dtCalcTime.AddYears(1).Date <= DateTime.Now.Date)
                {
                    dtCalcTime = dtCalcTime.AddYears(1);
                }
                else
                {
                    break;
                }
            }

            StringBuilder strSql = new StringBuilder();
            // Sums CostValue over live rows that have no Emp and were paid on or after the cycle's
            // start day.
            strSql.Append("Select Sum(CostValue) As CostValue ");
            strSql.Append(" From BS_BillPay ");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And Emp is null ");
            // Convert style 121 prints yyyy-mm-dd hh:mi:ss.mmm and varchar(10) cuts it to
            // yyyy-mm-dd; with fixed-width zero-padded parts a string comparison orders like the
            // dates, and any time on the start day qualifies.
            strSql.Append(" And Convert(varchar(10) ,PayTime ,121) >= @CalcDay ");

            SqlParameter[] sqlParameters = new SqlParameter[]{
					new SqlParameter("@CalcDay", SqlDbType.VarChar,10)
            };
            // The start day is formatted in the same yyyy-MM-dd shape so both sides of the
            // comparison line up.
            sqlParameters[0].Value = dtCalcTime.ToString("yyyy-MM-dd");

            object objRet = DBHelpSQL.GetObject(strSql.ToString(), sqlParameters, 0);
            try
            {
                // A sum over no rows yields no number; if the conversion fails, the total is
                // reported as zero.
                return Convert.ToDecimal(objRet);
            }
            catch
            {
                return decimal.Zero;
            }
        }
        //---------------------------------------------------------
        #endregion
        #region 获取缓存设置
        /// <summary>
        /// 获取缓存设置
        /// </summary>
        /// <returns> CacheItemPolicy</returns>
        private System.Runtime.Caching.CacheItemPolicy GetBSBillPayInfoPolicy()
        {
            // Asks DBHelpSQL for a cache policy built from the BS_BillDetail and BS_BillPay names.
            List<string> dependFilePath = new List<string>();
            dependFilePath.Add("BS_BillDetail");
            dependFilePath.Add("BS_BillPay");
            return DBHelpSQL.GetCacheItemPolicy(dependFilePath);
        }
        #endregion
        #region 转换其它扩展数据
        /// <summary>
        /// 转换数据
        /// </summary>
        private void TransData(BSBillPayInfo model, DataRow drRow)
        {
            // Copies the columns GetSelectSQL takes from the joined tables; rows with no matching
            // voucher, employee, card or app come through the left joins as NULL and become empty
            // strings.
            model.BillRecordNo = drRow["BillRecordNo"].ToString();
            model.PayModeName = drRow["PayModeName"].ToString();
            // PayModeType is parsed with no empty check; GL_PayMode is joined through the Where
            // clause rather than a left join, so every returned row has a pay mode row behind it.
            model.PayModeType = int.Parse(drRow["PayModeType"].ToString());
            model.PayVoucherName = drRow["PayVoucherName"].ToString();
            model.EmpNo = drRow["EmpNo"].ToString();
            model.EmpName = drRow["EmpName"].ToString();
            model.CardNo = drRow["CardNo"].ToString();
            model.CardShowNo = drRow["CardShowNo"].ToString();
            model.AppName = drRow["AppName"].ToString();
        }
        #endregion
        #region 获取查询/排序字段列表
        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <returns> List</returns>
        public List<HTQueryField> GetQueryField()
        {
            // Pairs each query key with the column expression it filters, its value type and a
            // display label, with a minute-precision format for PayTime. BillRecordNo and Remark
            // filter on BS_BillMaster columns and EmpNo on HR_Emp, which works because GetFromSQL
            // always brings in those tables.
            return new List<HTQueryField>()
            {
                new HTQueryField("PayTime","BS_BillPay.PayTime",HTQueryFieldType.DateTime,"收银时间","yyyy-MM-dd HH:mm"),
                new HTQueryField("BillRecordNo","BS_BillMaster.RecordNo",HTQueryFieldType.String,"营业单号"),
                new HTQueryField("PayRecordNo","BS_BillPay.RecordNo",HTQueryFieldType.String,"收银单号"),
                new HTQueryField("PayMode","BS_BillPay.PayMode",HTQueryFieldType.String,"付款方式"),
                new HTQueryField("SysApp","BS_BillPay.SysApp",HTQueryFieldType.String,"系统应用"),
                new HTQueryField("EmpNo","HR_Emp.EmpNo",HTQueryFieldType.String,"会员编号"),
                new HTQueryField("PayVoucherNo","BS_BillPay.PayVoucherNo",HTQueryFieldType.String,"操作员"),
                new HTQueryField("CreateBy","BS_BillPay.CreateBy",HTQueryFieldType.String,"操作员"),
                new HTQueryField("Computer","BS_BillPay.Computer",HTQueryFieldType.String,"计算机"),
                new HTQueryField("Remark","BS_BillMaster.Remark",HTQueryFieldType.String,"备注"),
            };
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <returns> List</returns>
        public List<HTSortField> GetSortField()
        {
            // PayTime is the only sortable field offered, which matches the paged query's default
            // ordering.
            return new List<HTSortField>()
            {
                new HTSortField("PayTime","BS_BillPay.PayTime","收银时间"),
            };
        }
        #endregion
        #region 内部私有方法
        /// <summary>
        /// 获取SQL
        /// </summary>
        private string GetSelectSQL()
        {
            // The first block lists BS_BillPay's own columns, which TransData reads by name; a
            // column dropped here makes the DataRow indexer in TransData throw for every row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" BS_BillPay.SysID ");
            strSql.Append(" ,BS_BillPay.RowStatus ");
            strSql.Append(" ,BS_BillPay.RowUDTime ");
            strSql.Append(" ,BS_BillPay.RecordNo ");
            strSql.Append(" ,BS_BillPay.Bill ");
            strSql.Append(" ,BS_BillPay.PayTime ");
            strSql.Append(" ,BS_BillPay.PayMode ");
            strSql.Append(" ,BS_BillPay.PayValue ");
            strSql.Append(" ,BS_BillPay.ChargeValue ");
            strSql.Append(" ,BS_BillPay.RealValue ");
            strSql.Append(" ,BS_BillPay.PayRate ");
            strSql.Append(" ,BS_BillPay.CostValue ");
            strSql.Append(" ,BS_BillPay.PayVoucher ");
            strSql.Append(" ,BS_BillPay.PayVoucherNo ");
            strSql.Append(" ,BS_BillPay.PayVoucherNum ");
            strSql.Append(" ,BS_BillPay.Emp ");
            strSql.Append(" ,BS_BillPay.Card ");
            strSql.Append(" ,BS_BillPay.SysApp ");
            strSql.Append(" ,BS_BillPay.EmpInOut ");
            strSql.Append(" ,BS_BillPay.CashMoney ");
            strSql.Append(" ,BS_BillPay.HandOver ");
            strSql.Append(" ,BS_BillPay.Project ");
            strSql.Append(" ,BS_BillPay.Part ");
            strSql.Append(" ,BS_BillPay.Shop ");
            strSql.Append(" ,BS_BillPay.Computer ");
            strSql.Append(" ,BS_BillPay.ComputerIP ");
            strSql.Append(" ,BS_BillPay.CreateBy ");
            strSql.Append(" ,BS_BillPay.CreateDay ");
            strSql.Append(" ,BS_BillPay.ModifyBy ");
            strSql.Append(" ,BS_BillPay.ModifyDay ");
            strSql.Append(" ,BS_BillPay.Remark ");

            // The remaining columns come from the joined lookup tables, with the bill's RecordNo
            // aliased to BillRecordNo so it stays apart from the payment's own RecordNo.
            strSql.Append(" ,BS_BillMaster.RecordNo As BillRecordNo ");
            strSql.Append(" ,GL_PayMode.PayModeName ");
            strSql.Append(" ,GL_PayMode.PayModeType ");
            strSql.Append(" ,GL_PayVoucher.PayVoucherName As PayVoucherName ");
            strSql.Append(" ,HR_Emp.EmpNo ");
            strSql.Append(" ,HR_Emp.EmpName ");
            strSql.Append(" ,HR_EmpCard.CardNo ");
            strSql.Append(" ,HR_EmpCard.CardShowNo ");
            strSql.Append(" ,Mng_App.AppName ");

            return strSql.ToString();
        }
        /// <summary>
        /// 获取SQL
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // GL_PayMode and BS_BillMaster are comma-listed, which is a cross product until
            // GetWhereSQL adds the join conditions; every caller, including both parts of the
            // paged query, follows this text with GetWhereSQL.
            strSql.Append(" From GL_PayMode ,BS_BillMaster ,BS_BillPay ");
            // The left joins hang off BS_BillPay, the last table in the comma list, and keep
            // payments whose voucher, employee, card or app is empty or has no match.
            strSql.Append(" Left Join GL_PayVoucher On BS_BillPay.PayVoucher = GL_PayVoucher.SysID ");
            strSql.Append(" Left Join HR_Emp On BS_BillPay.Emp = HR_Emp.SysID ");
            strSql.Append(" Left Join HR_EmpCard On BS_BillPay.Card = HR_EmpCard.SysID ");
            strSql.Append(" Left Join Mng_App On BS_BillPay.SysApp = Mng_App.SysID ");
            return strSql.ToString();
        }
        /// <summary>
        /// 获取SQL
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The first two conditions join each payment to its pay mode and bill master, so
            // payments lacking either are dropped from every list and count; the third keeps only
            // Normal rows.
            strSql.Append(" Where BS_BillPay.PayMode = GL_PayMode.SysID ");
            strSql.Append(" And BS_BillPay.Bill = BS_BillMaster.SysID ");
            strSql.Append(" And BS_BillPay.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }
        /// <summary>
        /// 获取SQL
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The default order of the lists, and of the paged query when the caller gives no sort.
            strSql.Append(" Order By BS_BillPay.PayTime Desc ");
            return strSql.ToString();
        }
        //---------------------------------------------------------
        #endregion
        #endregion
    }
}
