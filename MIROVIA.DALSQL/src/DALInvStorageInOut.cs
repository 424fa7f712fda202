/*
 * Reads and writes rows of the Inv_StorageInOut table, where each row records one stock movement
 * of one goods item in one storage, with quantity, price and money figures before and after it.
 * Add, Update, Delete, Remove and Exists work on single rows by SysID. Every list and count query
 * is built from the same pieces: GetSelectSQL, GetFromSQL and GetWhereSQL. GetWhereSQL joins each
 * movement to its storage, its goods and the goods' type, and keeps only rows whose RowStatus is
 * Normal, so soft-deleted rows and rows without a matching storage, goods or goods type never come
 * back. Rows are turned into InvStorageInOutInfo objects by TransData, which also reads the joined
 * name columns. The GetInPrice, GetOutPrice and GetTransOutPrice methods read the latest price for
 * one storage and goods pair.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Runtime.Caching;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;
using MIROVIA.Fun;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据层：商品出入库单
    /// </summary>
    [DBInfo("Inv_StorageInOut")]
    public class DALInvStorageInOut : IDALInvStorageInOut
    {
        #region 构造函数
        /// <summary>
        /// The class has no fields, so every call builds its own SQL text and parameter array, and
        /// no state is shared between calls.
        /// </summary>
        public DALInvStorageInOut()
        {
        }
        #endregion

        #region 基本方法
        /// <summary>
        /// Counts rows with this SysID whose RowStatus is Normal, so a soft-deleted row counts as
        /// absent. There is no join here, so a row can exist by this test and still be missing from
        /// GetModel when its storage, goods or goods type row has no match.
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Inv_StorageInOut");
            // The Normal status is written into the SQL as its integer value. It comes from the
            // enum and not from the caller, so it is not passed as a parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16) };
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Inserts one new row from the model. Every row starts with RowStatus Normal, and
        /// RowUDTime, CreateDay and ModifyDay are set from the database clock. The caller must
        /// supply SysID; nothing here generates one. Project is not written, so a new row keeps
        /// that column's database default.
        /// </summary>
        public void Add(InvStorageInOutInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into Inv_StorageInOut( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Storage ");
            strSql.Append(" ,Goods ");
            strSql.Append(" ,InOutType ");
            strSql.Append(" ,InOutTime ");
            strSql.Append(" ,ValueBefore ");
            strSql.Append(" ,PriceBefore ");
            strSql.Append(" ,MoneyBefore ");
            strSql.Append(" ,InOutNumBefore ");
            strSql.Append(" ,InValue ");
            strSql.Append(" ,InPrice ");
            strSql.Append(" ,InMoney ");
            strSql.Append(" ,CostPrice ");
            strSql.Append(" ,CostMoney ");
            strSql.Append(" ,OutValue ");
            strSql.Append(" ,OutPrice ");
            strSql.Append(" ,OutMoney ");
            strSql.Append(" ,SellPrice ");
            strSql.Append(" ,SellMoney ");
            strSql.Append(" ,ValueAfter ");
            strSql.Append(" ,PriceAfter ");
            strSql.Append(" ,MoneyAfter ");
            strSql.Append(" ,InOutNumAfter ");
            strSql.Append(" ,RecordNo ");
            strSql.Append(" ,IsActive ");
            strSql.Append(" ,CounterData ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,Shop ");
            strSql.Append(" ,ComputerIP ");
            strSql.Append(" ,Computer ");
            strSql.Append(" ,CreateBy ");
            strSql.Append(" ,ModifyBy ");
            strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ");
            strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");
            strSql.Append(" ) Values ( ");
            strSql.Append(" @SysID ");
            strSql.Append(" ,@Storage ");
            strSql.Append(" ,@Goods ");
            strSql.Append(" ,@InOutType ");
            strSql.Append(" ,@InOutTime ");
            strSql.Append(" ,@ValueBefore ");
            strSql.Append(" ,@PriceBefore ");
            strSql.Append(" ,@MoneyBefore ");
            strSql.Append(" ,@InOutNumBefore ");
            strSql.Append(" ,@InValue ");
            strSql.Append(" ,@InPrice ");
            strSql.Append(" ,@InMoney ");
            strSql.Append(" ,@CostPrice ");
            strSql.Append(" ,@CostMoney ");
            strSql.Append(" ,@OutValue ");
            strSql.Append(" ,@OutPrice ");
            strSql.Append(" ,@OutMoney ");
            strSql.Append(" ,@SellPrice ");
            strSql.Append(" ,@SellMoney ");
            strSql.Append(" ,@ValueAfter ");
            strSql.Append(" ,@PriceAfter ");
            strSql.Append(" ,@MoneyAfter ");
            strSql.Append(" ,@InOutNumAfter ");
            strSql.Append(" ,@RecordNo ");
            strSql.Append(" ,@IsActive ");
            strSql.Append(" ,@CounterData ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // The last four values fill RowStatus, RowUDTime, CreateDay and ModifyDay. The column
            // list has 37 names: the 33 parameters plus these four. Adding a column means adding
            // it to both lists in the same position.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The SQL binds parameters by name, but the value block below fills this array by
            // position. The entries must therefore stay in exactly the order in which the if
            // blocks assign them, from SysID through Remark, 33 in all.
            SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@Storage", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@Goods", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@InOutType", SqlDbType.Int,4),
				new SqlParameter("@InOutTime", SqlDbType.DateTime),
				new SqlParameter("@ValueBefore", SqlDbType.Decimal,9),
				new SqlParameter("@PriceBefore", SqlDbType.Decimal,9),
				new SqlParameter("@MoneyBefore", SqlDbType.Decimal,9),
				new SqlParameter("@InOutNumBefore", SqlDbType.Int,4),
				new SqlParameter("@InValue", SqlDbType.Decimal,9),
				new SqlParameter("@InPrice", SqlDbType.Decimal,9),
				new SqlParameter("@InMoney", SqlDbType.Decimal,9),
				new SqlParameter("@CostPrice", SqlDbType.Decimal,9),
				new SqlParameter("@CostMoney", SqlDbType.Decimal,9),
				new SqlParameter("@OutValue", SqlDbType.Decimal,9),
				new SqlParameter("@OutPrice", SqlDbType.Decimal,9),
				new SqlParameter("@OutMoney", SqlDbType.Decimal,9),
				new SqlParameter("@SellPrice", SqlDbType.Decimal,9),
				new SqlParameter("@SellMoney", SqlDbType.Decimal,9),
				new SqlParameter("@ValueAfter", SqlDbType.Decimal,9),
				new SqlParameter("@PriceAfter", SqlDbType.Decimal,9),
				new SqlParameter("@MoneyAfter", SqlDbType.Decimal,9),
				new SqlParameter("@InOutNumAfter", SqlDbType.Int,4),
				new SqlParameter("@RecordNo", SqlDbType.VarChar,50),
				new SqlParameter("@IsActive", SqlDbType.Char,1),
				new SqlParameter("@CounterData", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
				new SqlParameter("@Computer", SqlDbType.VarChar,50),
				new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
				new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // i moves forward by one in each block, whichever branch runs. If a block is added or
            // removed without changing the array, every later value lands in the wrong parameter,
            // for example a Storage guid going into @Goods.
            int i = 0;
            // A nullable value with no value gives "" from ToString, so that case sends DBNull and
            // the column is stored as NULL. Any value that is present is sent as it is.
            if (model.SysID.ToString() != "")
            {
                parameters[i++].Value = model.SysID;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.Storage.ToString() != "")
            {
                parameters[i++].Value = model.Storage;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.Goods.ToString() != "")
            {
                parameters[i++].Value = model.Goods;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.InOutType.ToString() != "")
            {
                parameters[i++].Value = model.InOutType;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.InOutTime.ToString() != "")
            {
                parameters[i++].Value = model.InOutTime;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.ValueBefore.ToString() != "")
            {
                parameters[i++].Value = model.ValueBefore;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.PriceBefore.ToString() != "")
            {
                parameters[i++].Value = model.PriceBefore;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.MoneyBefore.ToString() != "")
            {
                parameters[i++].Value = model.MoneyBefore;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.InOutNumBefore.ToString() != "")
            {
                parameters[i++].Value = model.InOutNumBefore;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.InValue.ToString() != "")
            {
                parameters[i++].Value = model.InValue;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.InPrice.ToString() != "")
            {
                parameters[i++].Value = model.InPrice;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.InMoney.ToString() != "")
            {
                parameters[i++].Value = model.InMoney;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.CostPrice.ToString() != "")
            {
                parameters[i++].Value = model.CostPrice;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.CostMoney.ToString() != "")
            {
                parameters[i++].Value = model.CostMoney;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.OutValue.ToString() != "")
            {
                parameters[i++].Value = model.OutValue;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.OutPrice.ToString() != "")
            {
                parameters[i++].Value = model.OutPrice;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.OutMoney.ToString() != "")
            {
                parameters[i++].Value = model.OutMoney;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.SellPrice.ToString() != "")
            {
                parameters[i++].Value = model.SellPrice;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.SellMoney.ToString() != "")
            {
                parameters[i++].Value = model.SellMoney;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.ValueAfter.ToString() != "")
            {
                parameters[i++].Value = model.ValueAfter;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.PriceAfter.ToString() != "")
            {
                parameters[i++].Value = model.PriceAfter;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.MoneyAfter.ToString() != "")
            {
                parameters[i++].Value = model.MoneyAfter;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.InOutNumAfter.ToString() != "")
            {
                parameters[i++].Value = model.InOutNumAfter;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.RecordNo.ToString() != "")
            {
                parameters[i++].Value = model.RecordNo;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.IsActive.ToString() != "")
            {
                // IsActive is used directly as a condition, so it is a plain bool. It is stored as
                // "Y" or "N" in the one-character column, and TransData reads "Y" back as true.
                parameters[i++].Value = (model.IsActive ? "Y" : "N");
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.CounterData.ToString() != "")
            {
                parameters[i++].Value = model.CounterData;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[i++].Value = model.Part;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[i++].Value = model.Shop;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[i++].Value = model.ComputerIP;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[i++].Value = model.Computer;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[i++].Value = model.CreateBy;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[i++].Value = model.ModifyBy;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[i++].Value = model.Remark;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            // The result of ExecSQL is ignored here, so Add returns nothing. Any failure reaches
            // the caller only as an exception from the helper.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Overwrites the editable columns of the row with the model's SysID and stamps RowUDTime
        /// and ModifyDay. Part, CreateBy, CreateDay, RowStatus and Project are left as they are.
        /// Returns true when ExecSQL reports more than zero rows.
        /// </summary>
        public bool Update(InvStorageInOutInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageInOut Set ");
            strSql.Append(" Storage = @Storage ");
            strSql.Append(" ,Goods = @Goods ");
            strSql.Append(" ,InOutType = @InOutType ");
            strSql.Append(" ,InOutTime = @InOutTime ");
            strSql.Append(" ,ValueBefore = @ValueBefore ");
            strSql.Append(" ,PriceBefore = @PriceBefore ");
            strSql.Append(" ,MoneyBefore = @MoneyBefore ");
            strSql.Append(" ,InOutNumBefore = @InOutNumBefore ");
            strSql.Append(" ,InValue = @InValue ");
            strSql.Append(" ,InPrice = @InPrice ");
            strSql.Append(" ,InMoney = @InMoney ");
            strSql.Append(" ,CostPrice = @CostPrice ");
            strSql.Append(" ,CostMoney = @CostMoney ");
            strSql.Append(" ,OutValue = @OutValue ");
            strSql.Append(" ,OutPrice = @OutPrice ");
            strSql.Append(" ,OutMoney = @OutMoney ");
            strSql.Append(" ,SellPrice = @SellPrice ");
            strSql.Append(" ,SellMoney = @SellMoney ");
            strSql.Append(" ,ValueAfter = @ValueAfter ");
            strSql.Append(" ,PriceAfter = @PriceAfter ");
            strSql.Append(" ,MoneyAfter = @MoneyAfter ");
            strSql.Append(" ,InOutNumAfter = @InOutNumAfter ");
            strSql.Append(" ,RecordNo = @RecordNo ");
            strSql.Append(" ,IsActive = @IsActive ");
            strSql.Append(" ,CounterData = @CounterData ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The filter is on SysID only and does not check RowStatus, so a soft-deleted row is
            // updated as well. The update does not bring the row back into the read queries.
            strSql.Append(" Where SysID = @SysID");

            // There are 31 entries here: Part and CreateBy are missing compared with Add. The
            // assignment blocks below skip those two as well, so the positions still line up.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Storage", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Goods", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@InOutType", SqlDbType.Int,4),
					new SqlParameter("@InOutTime", SqlDbType.DateTime),
					new SqlParameter("@ValueBefore", SqlDbType.Decimal,9),
					new SqlParameter("@PriceBefore", SqlDbType.Decimal,9),
					new SqlParameter("@MoneyBefore", SqlDbType.Decimal,9),
					new SqlParameter("@InOutNumBefore", SqlDbType.Int,4),
					new SqlParameter("@InValue", SqlDbType.Decimal,9),
					new SqlParameter("@InPrice", SqlDbType.Decimal,9),
					new SqlParameter("@InMoney", SqlDbType.Decimal,9),
					new SqlParameter("@CostPrice", SqlDbType.Decimal,9),
					new SqlParameter("@CostMoney", SqlDbType.Decimal,9),
					new SqlParameter("@OutValue", SqlDbType.Decimal,9),
					new SqlParameter("@OutPrice", SqlDbType.Decimal,9),
					new SqlParameter("@OutMoney", SqlDbType.Decimal,9),
					new SqlParameter("@SellPrice", SqlDbType.Decimal,9),
					new SqlParameter("@SellMoney", SqlDbType.Decimal,9),
					new SqlParameter("@ValueAfter", SqlDbType.Decimal,9),
					new SqlParameter("@PriceAfter", SqlDbType.Decimal,9),
					new SqlParameter("@MoneyAfter", SqlDbType.Decimal,9),
					new SqlParameter("@InOutNumAfter", SqlDbType.Int,4),
					new SqlParameter("@RecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@IsActive", SqlDbType.Char,1),
					new SqlParameter("@CounterData", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
            // The same positional rule as in Add applies. Each block must match the array entry at
            // the same index, from SysID through Remark.
            int i = 0;
            if (model.SysID.ToString() != "")
            {
                parameters[i++].Value = model.SysID;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.Storage.ToString() != "")
            {
                parameters[i++].Value = model.Storage;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.Goods.ToString() != "")
            {
                parameters[i++].Value = model.Goods;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.InOutType.ToString() != "")
            {
                parameters[i++].Value = model.InOutType;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.InOutTime.ToString() != "")
            {
                parameters[i++].Value = model.InOutTime;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.ValueBefore.ToString() != "")
            {
                parameters[i++].Value = model.ValueBefore;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.PriceBefore.ToString() != "")
            {
                parameters[i++].Value = model.PriceBefore;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.MoneyBefore.ToString() != "")
            {
                parameters[i++].Value = model.MoneyBefore;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.InOutNumBefore.ToString() != "")
            {
                parameters[i++].Value = model.InOutNumBefore;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.InValue.ToString() != "")
            {
                parameters[i++].Value = model.InValue;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.InPrice.ToString() != "")
            {
                parameters[i++].Value = model.InPrice;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.InMoney.ToString() != "")
            {
                parameters[i++].Value = model.InMoney;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.CostPrice.ToString() != "")
            {
                parameters[i++].Value = model.CostPrice;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.CostMoney.ToString() != "")
            {
                parameters[i++].Value = model.CostMoney;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.OutValue.ToString() != "")
            {
                parameters[i++].Value = model.OutValue;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.OutPrice.ToString() != "")
            {
                parameters[i++].Value = model.OutPrice;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.OutMoney.ToString() != "")
            {
                parameters[i++].Value = model.OutMoney;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.SellPrice.ToString() != "")
            {
                parameters[i++].Value = model.SellPrice;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.SellMoney.ToString() != "")
            {
                parameters[i++].Value = model.SellMoney;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.ValueAfter.ToString() != "")
            {
                parameters[i++].Value = model.ValueAfter;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.PriceAfter.ToString() != "")
            {
                parameters[i++].Value = model.PriceAfter;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.MoneyAfter.ToString() != "")
            {
                parameters[i++].Value = model.MoneyAfter;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.InOutNumAfter.ToString() != "")
            {
                parameters[i++].Value = model.InOutNumAfter;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.RecordNo.ToString() != "")
            {
                parameters[i++].Value = model.RecordNo;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.IsActive.ToString() != "")
            {
                parameters[i++].Value = (model.IsActive ? "Y" : "N");
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.CounterData.ToString() != "")
            {
                parameters[i++].Value = model.CounterData;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[i++].Value = model.Shop;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[i++].Value = model.ComputerIP;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[i++].Value = model.Computer;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[i++].Value = model.ModifyBy;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[i++].Value = model.Remark;
            }
            else
            {
                parameters[i++].Value = System.DBNull.Value;
            }
            // ExecSQL's return value is compared with zero, so an unknown SysID gives false and
            // not an exception.
            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }
        /// <summary>
        /// Soft delete: the row stays in the table but its RowStatus becomes the Delete value.
        /// Exists, the list and count queries and the price lookups all filter on Normal, so the
        /// row drops out of all of them. Only SysID and ModifyBy are read from the model.
        /// </summary>
        public bool Delete(InvStorageInOutInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update Inv_StorageInOut Set ");
            // As with Normal, the Delete status goes into the SQL as a literal integer taken from
            // the enum.
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// Physical delete: the row is removed whatever its RowStatus, so this also clears rows
        /// that Delete has already soft-deleted. Returns true when ExecSQL reports more than zero
        /// rows.
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete Inv_StorageInOut  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16) };
            parameters[0].Value = sysID;
            return (DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0);
        }

        /// <summary>
        /// Reuses the shared list query with an extra SysID condition. It returns the first match,
        /// or null when no Normal row with that SysID survives the joins.
        /// </summary>
        public InvStorageInOutInfo GetModel(Guid? sysID)
        {
            StringBuilder strSql = new StringBuilder();
            // The fragment starts with "And" because the list query appends it straight after
            // GetWhereSQL, whose text already ends in a condition. Every extra where fragment
            // given to the private overloads has to start with a connector in the same way.
            strSql.Append(" And Inv_StorageInOut.SysID = @SysID ");
            SqlParameter[] parameters = { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16) };
            parameters[0].Value = sysID;

            // The empty sort string makes the list query fall back to GetOrderSQL. Because SysID
            // identifies a single row, at most one element is expected.
            List<InvStorageInOutInfo> listInvStorageInOutInfo = GetModelList(strSql.ToString(), "", parameters);
            if (listInvStorageInOutInfo.Count > 0)
            {
                return listInvStorageInOutInfo[0];
            }
            return null;
        }

        /// <summary>
        /// 获取实体列表
        /// </summary>
        public List<InvStorageInOutInfo> GetModelAll()
        {
            // With no filter, no sort and no parameters, this returns every Normal row that
            // survives the joins, in ascending InOutTime order.
            return GetModelList("", "", null);
        }

        /// <summary>
        /// 获取实体列表
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        public List<InvStorageInOutInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParam = new List<SqlParameter>();
            // DALQuerySort.Analyse fills the two builders and the parameter list from the query
            // and sort descriptions. The private overload below then places the where text after
            // GetWhereSQL and the sort text after "Order By".
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParam);
            return GetModelList(strWhere.ToString(), strSort.ToString(), listSqlParam.ToArray());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns>返回记录总数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParam = new List<SqlParameter>();
            // This Analyse overload takes no sort list, and the count query only needs the where
            // text and its parameters.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParam);
            return GetModelCount(strWhere.ToString(), listSqlParam.ToArray());
        }

        /// <summary>
        /// 获取实体列表
        /// </summary>
        /// <param name="nPageIndex">页码</param>
        /// <param name="nPageSize">页大小</param>
        /// <param name="listQuery">查询条件</param>
        public List<InvStorageInOutInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParam = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParam);
            // nPageIndex counts from 1. The private paging overload below turns it, together with
            // nPageSize, into a Top limit and a RowIndex lower bound.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParam.ToArray());
        }

        /// <summary>
        /// Builds select, from and the fixed where part, then adds the caller's where text and one
        /// ordering. Each result row is converted by the public TransData, so the select list must
        /// include every column that TransData reads.
        /// </summary>
        private List<InvStorageInOutInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // Trim is used so that a fragment made only of spaces adds nothing.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // A non-empty strSort replaces the default InOutTime order completely; the two are
            // never combined.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }
            // Only the first table of the DataSet is read, so the query must return a single
            // result set.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<InvStorageInOutInfo> listInvStorageInOutInfo = new List<InvStorageInOutInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listInvStorageInOutInfo.Add(TransData(dr));
            }
            return listInvStorageInOutInfo;
        }

        /// <summary>
        /// Uses the same from and where pieces as the list query, so the count matches what
        /// GetModelList returns for the same filter. The caller's where fragment must also begin
        /// with "And".
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) gives an SQL int, so the unboxing cast to int matches the returned value.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// Gets one page in two steps. An inner query numbers the filtered rows with Row_Number and
        /// keeps only the first nPageIndex × nPageSize of them as TabA. The outer query joins TabA
        /// back to the full rows by SysID and keeps those with RowIndex above the previous pages.
        /// </summary>
        private List<InvStorageInOutInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Top limits the inner query to every row up to the end of the requested page. For
            // nPageIndex 3 and nPageSize 20 that is Top 60. An nPageIndex of 0 gives Top 0 and
            // therefore an empty list.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // strSort goes straight into the Over clause. Row_Number requires an Order By there,
            // so the default InOutTime order is used when the caller gives no sort.
            strSql.Append(" Inv_StorageInOut.SysID ,Row_Number() Over ( " + (string.IsNullOrWhiteSpace(strSort) ? GetOrderSQL() : " Order By " + strSort) + " ) As RowIndex ");
            // The inner query repeats the same from and where pieces and the caller's filter. The
            // numbering therefore covers only rows the outer query can also see, and the SQL
            // parameters are used only inside this subquery.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // SQL Server accepts an Order By inside a derived table only together with Top, which
            // is present here. The clause makes Top keep the lowest RowIndex values.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer where repeats the joins and the Normal filter for the outer copies of the
            // tables. It then ties each outer row to TabA through SysID.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Inv_StorageInOut.SysID = TabA.SysID ");
            // Continuing the example of page 3 with size 20: the lower bound is (3 − 1) × 20 = 40,
            // so RowIndex 41 to 60 come back, in RowIndex order.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<InvStorageInOutInfo> listInvStorageInOutInfo = new List<InvStorageInOutInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listInvStorageInOutInfo.Add(TransData(dr));
            }
            return listInvStorageInOutInfo;
        }

        /// <summary>
        /// 从数据行转换到实体
        /// </summary>
        public InvStorageInOutInfo TransData(DataRow drRow)
        {
            // A column that is NULL gives DBNull, and DBNull's ToString is "". Such a column is
            // skipped, and that property keeps the value the new model starts with. Any other
            // value is turned into text and parsed back into the property's type.
            InvStorageInOutInfo model = new InvStorageInOutInfo();
            if (drRow["SysID"].ToString() != "")
            {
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
            if (drRow["Storage"].ToString() != "")
            {
                model.Storage = new Guid(drRow["Storage"].ToString());
            }
            if (drRow["Goods"].ToString() != "")
            {
                model.Goods = new Guid(drRow["Goods"].ToString());
            }
            if (drRow["InOutType"].ToString() != "")
            {
                model.InOutType = int.Parse(drRow["InOutType"].ToString());
            }
            if (drRow["InOutTime"].ToString() != "")
            {
                model.InOutTime = DateTime.Parse(drRow["InOutTime"].ToString());
            }
            if (drRow["ValueBefore"].ToString() != "")
            {
                model.ValueBefore = decimal.Parse(drRow["ValueBefore"].ToString());
            }
            if (drRow["PriceBefore"].ToString() != "")
            {
                model.PriceBefore = decimal.Parse(drRow["PriceBefore"].ToString());
            }
            if (drRow["MoneyBefore"].ToString() != "")
            {
                model.MoneyBefore = decimal.Parse(drRow["MoneyBefore"].ToString());
            }
            if (drRow["InOutNumBefore"].ToString() != "")
            {
                model.InOutNumBefore = int.Parse(drRow["InOutNumBefore"].ToString());
            }
            if (drRow["InValue"].ToString() != "")
            {
                model.InValue = decimal.Parse(drRow["InValue"].ToString());
            }
            if (drRow["InPrice"].ToString() != "")
            {
                model.InPrice = decimal.Parse(drRow["InPrice"].ToString());
            }
            if (drRow["InMoney"].ToString() != "")
            {
                model.InMoney = decimal.Parse(drRow["InMoney"].ToString());
            }
            if (drRow["CostPrice"].ToString() != "")
            {
                model.CostPrice = decimal.Parse(drRow["CostPrice"].ToString());
            }
            if (drRow["CostMoney"].ToString() != "")
            {
                model.CostMoney = decimal.Parse(drRow["CostMoney"].ToString());
            }
            if (drRow["OutValue"].ToString() != "")
            {
                model.OutValue = decimal.Parse(drRow["OutValue"].ToString());
            }
            if (drRow["OutPrice"].ToString() != "")
            {
                model.OutPrice = decimal.Parse(drRow["OutPrice"].ToString());
            }
            if (drRow["OutMoney"].ToString() != "")
            {
                model.OutMoney = decimal.Parse(drRow["OutMoney"].ToString());
            }
            if (drRow["SellPrice"].ToString() != "")
            {
                model.SellPrice = decimal.Parse(drRow["SellPrice"].ToString());
            }
            if (drRow["SellMoney"].ToString() != "")
            {
                model.SellMoney = decimal.Parse(drRow["SellMoney"].ToString());
            }
            if (drRow["ValueAfter"].ToString() != "")
            {
                model.ValueAfter = decimal.Parse(drRow["ValueAfter"].ToString());
            }
            if (drRow["PriceAfter"].ToString() != "")
            {
                model.PriceAfter = decimal.Parse(drRow["PriceAfter"].ToString());
            }
            if (drRow["MoneyAfter"].ToString() != "")
            {
                model.MoneyAfter = decimal.Parse(drRow["MoneyAfter"].ToString());
            }
            if (drRow["InOutNumAfter"].ToString() != "")
            {
                model.InOutNumAfter = int.Parse(drRow["InOutNumAfter"].ToString());
            }
            // Text columns are copied without a check, so a NULL RecordNo, ComputerIP, Computer,
            // CreateBy, ModifyBy or Remark becomes "" and not null.
            model.RecordNo = drRow["RecordNo"].ToString();
            // Only "Y", in any case, gives true. NULL, "N" and any other character give false.
            if ((drRow["IsActive"].ToString() != "") && (drRow["IsActive"].ToString().ToUpper() == "Y"))
            {
                model.IsActive = true;
            }
            else
            {
                model.IsActive = false;
            }
            if (drRow["CounterData"].ToString() != "")
            {
                model.CounterData = new Guid(drRow["CounterData"].ToString());
            }
            // Project is read here and selected in GetSelectSQL, but neither Add nor Update writes
            // it, so its value comes only from elsewhere in the database.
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
            model.ComputerIP = drRow["ComputerIP"].ToString();
            model.Computer = drRow["Computer"].ToString();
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
            // The private overload then fills the name fields from the joined storage and goods
            // tables. Any DataRow passed to this public method must therefore also carry
            // StorageName, GoodsNo and GoodsName.
            TransData(model, drRow);
            return model;
        }
        #endregion

        #region 扩展方法
        /// <summary>
        /// 获取最近的进货价格
        /// </summary>
        public decimal GetInPrice(Guid? storage, Guid? goods)
        {
            // Returns the InPrice of the most recent Normal PurchaseIn movement for this storage
            // and goods. This query reads only Inv_StorageInOut, with no joins, so rows whose
            // goods or storage lack a match in the joined tables still count here.
            StringBuilder strSql = new StringBuilder();
            // isnull turns a stored NULL InPrice into 0 inside the query, so a row without a price
            // reads the same as a price of zero.
            strSql.Append("Select Top 1 isnull(InPrice ,0) As Price ");
            strSql.Append(" From Inv_StorageInOut ");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And Inv_StorageInOut.InOutType = @InOutType ");
            strSql.Append(" And Inv_StorageInOut.Storage = @Storage ");
            strSql.Append(" And Inv_StorageInOut.Goods = @Goods ");
            // Descending InOutTime puts the latest movement first for Top 1. When two movements
            // share the same InOutTime, SQL Server may return either of them.
            strSql.Append(" Order By InOutTime Desc ");
            SqlParameter[] parameters = {
                							new SqlParameter("@InOutType",SqlDbType.Int,4),
											new SqlParameter("@Storage",SqlDbType.UniqueIdentifier,16),
											new SqlParameter("@Goods",SqlDbType.UniqueIdentifier,16)};
            // The movement type is sent as the enum's integer value, and it is the only thing
            // separating this lookup from GetOutPrice and GetTransOutPrice.
            parameters[0].Value = Convert.ToInt32(HTStorageInOutType.PurchaseIn);
            parameters[1].Value = storage;
            parameters[2].Value = goods;
            object dPrice = DBHelpSQL.GetObject(strSql.ToString(), parameters);
            // A null or DBNull result from the helper is returned as 0, so callers always get a
            // decimal and never need to check for null.
            if (dPrice == null || dPrice == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(dPrice);
        }

        /// <summary>
        /// 获取最近的销售价格
        /// </summary>
        public decimal GetOutPrice(Guid? storage, Guid? goods)
        {
            // Does the same lookup as GetInPrice, but on SalesOut movements, and reads SellPrice
            // rather than InPrice.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Top 1 isnull(SellPrice ,0) As Price ");
            strSql.Append(" From Inv_StorageInOut ");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And Inv_StorageInOut.InOutType = @InOutType ");
            strSql.Append(" And Inv_StorageInOut.Storage = @Storage ");
            strSql.Append(" And Inv_StorageInOut.Goods = @Goods ");
            strSql.Append(" Order By InOutTime Desc ");
            SqlParameter[] parameters = {
                							new SqlParameter("@InOutType",SqlDbType.Int,4),
											new SqlParameter("@Storage",SqlDbType.UniqueIdentifier,16),
											new SqlParameter("@Goods",SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = Convert.ToInt32(HTStorageInOutType.SalesOut);
            parameters[1].Value = storage;
            parameters[2].Value = goods;
            object dPrice = DBHelpSQL.GetObject(strSql.ToString(), parameters);
            if (dPrice == null || dPrice == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(dPrice);
        }

        /// <summary>
        /// 获取最近的调拨价格
        /// </summary>
        public decimal GetTransOutPrice(Guid? storage, Guid? goods)
        {
            // Does the same lookup again for TransOut movements. Like GetOutPrice it reads the
            // SellPrice column, so both results depend on how that column is filled for each
            // movement type.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select Top 1 isnull(SellPrice ,0) As Price ");
            strSql.Append(" From Inv_StorageInOut ");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And Inv_StorageInOut.InOutType = @InOutType ");
            strSql.Append(" And Inv_StorageInOut.Storage = @Storage ");
            strSql.Append(" And Inv_StorageInOut.Goods = @Goods ");
            strSql.Append(" Order By InOutTime Desc ");
            SqlParameter[] parameters = {
                							new SqlParameter("@InOutType",SqlDbType.Int,4),
											new SqlParameter("@Storage",SqlDbType.UniqueIdentifier,16),
											new SqlParameter("@Goods",SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = Convert.ToInt32(HTStorageInOutType.TransOut);
            parameters[1].Value = storage;
            parameters[2].Value = goods;
            object dPrice = DBHelpSQL.GetObject(strSql.ToString(), parameters);
            if (dPrice == null || dPrice == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDecimal(dPrice);
        }
        #endregion

        #region 扩展函数
        /// <summary>
        /// Passes a list holding only the Inv_StorageInOut table name to
        /// DBHelpSQL.GetCacheItemPolicy and returns the policy it builds.
        /// </summary>
        private CacheItemPolicy GetInvStorageInOutInfoPolicy()
        {
            List<string> listTableName = new List<string>();
            listTableName.Add("Inv_StorageInOut");
            return DBHelpSQL.GetCacheItemPolicy(listTableName);
        }

        /// <summary>
        /// 扩展设置
        /// </summary>
        private void TransData(InvStorageInOutInfo model, DataRow drRow)
        {
            // These three columns come from Inv_Storage and SL_Goods through GetSelectSQL. A row
            // from a query without those joins would not have them, and the DataRow indexer throws
            // for a missing column.
            model.StorageName = drRow["StorageName"].ToString();
            model.GoodsNo = drRow["GoodsNo"].ToString();
            model.GoodsName = drRow["GoodsName"].ToString();
        }

        /// <summary>
        /// 获取查询字段信息
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry links a field key to a fully qualified column, a field type, a display
            // label and, for dates, a display format. The columns come from SL_GoodsType, SL_Goods
            // and Inv_Storage as well as the movement table. That works only because GetFromSQL
            // lists all four tables, so a new field must use a table that is already there.
            List<HTQueryField> listDBField = new List<HTQueryField>();
            listDBField.Add(new HTQueryField("InOutTime", "Inv_StorageInOut.InOutTime", HTQueryFieldType.Datetime, "操作时间", "yyyy-MM-dd"));
            // SL_GoodsType is not selected by any query. It appears in GetFromSQL and GetWhereSQL
            // so that this goods type name can be used as a filter.
            listDBField.Add(new HTQueryField("GoodsTypeName", "SL_GoodsType.GoodsTypeName", HTQueryFieldType.Text, "商品类型"));
            listDBField.Add(new HTQueryField("GoodsNo", "SL_Goods.GoodsNo", HTQueryFieldType.Text, "商品编号"));
            listDBField.Add(new HTQueryField("GoodsName", "SL_Goods.GoodsName", HTQueryFieldType.Text, "商品名称"));
            listDBField.Add(new HTQueryField("SpellCode", "SL_Goods.SpellCode", HTQueryFieldType.Text, "商品简写"));
            listDBField.Add(new HTQueryField("ScanCode", "SL_Goods.ScanCode", HTQueryFieldType.Text, "扫描码"));
            listDBField.Add(new HTQueryField("StorageName", "Inv_Storage.StorageName", HTQueryFieldType.Text, "仓库名称"));
            listDBField.Add(new HTQueryField("ModifyDay", "Inv_StorageInOut.ModifyDay", HTQueryFieldType.Datetime, "修改时间", "yyyy-MM-dd"));
            listDBField.Add(new HTQueryField("ModifyBy", "Inv_StorageInOut.ModifyBy", HTQueryFieldType.Text, "最后操作员"));
            listDBField.Add(new HTQueryField("Remark", "Inv_StorageInOut.Remark", HTQueryFieldType.Text, "备注"));
            return listDBField;
        }

        /// <summary>
        /// 获取排序字段信息
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            List<HTSortField> listSortField = new List<HTSortField>();
            // InOutTime is the only sortable field, and it is also the column GetOrderSQL uses
            // when no sort is given.
            listSortField.Add(new HTSortField("InOutTime", "Inv_StorageInOut.InOutTime", "出入库时间"));
            return listSortField;
        }

        /// <summary>
        /// Every column is qualified with its table name. Without that, names found in more than
        /// one of the four joined tables, such as SysID or Remark, would be ambiguous. TransData
        /// reads by column name, so the order of this list does not matter.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Inv_StorageInOut.SysID ");
            strSql.Append(" ,Inv_StorageInOut.RowStatus ");
            strSql.Append(" ,Inv_StorageInOut.RowUDTime ");
            strSql.Append(" ,Inv_StorageInOut.Storage ");
            strSql.Append(" ,Inv_StorageInOut.Goods ");
            strSql.Append(" ,Inv_StorageInOut.InOutType ");
            strSql.Append(" ,Inv_StorageInOut.InOutTime ");
            strSql.Append(" ,Inv_StorageInOut.ValueBefore ");
            strSql.Append(" ,Inv_StorageInOut.PriceBefore ");
            strSql.Append(" ,Inv_StorageInOut.MoneyBefore ");
            strSql.Append(" ,Inv_StorageInOut.InOutNumBefore ");
            strSql.Append(" ,Inv_StorageInOut.InValue ");
            strSql.Append(" ,Inv_StorageInOut.InPrice ");
            strSql.Append(" ,Inv_StorageInOut.InMoney ");
            strSql.Append(" ,Inv_StorageInOut.CostPrice ");
            strSql.Append(" ,Inv_StorageInOut.CostMoney ");
            strSql.Append(" ,Inv_StorageInOut.OutValue ");
            strSql.Append(" ,Inv_StorageInOut.OutPrice ");
            strSql.Append(" ,Inv_StorageInOut.OutMoney ");
            strSql.Append(" ,Inv_StorageInOut.SellPrice ");
            strSql.Append(" ,Inv_StorageInOut.SellMoney ");
            strSql.Append(" ,Inv_StorageInOut.ValueAfter ");
            strSql.Append(" ,Inv_StorageInOut.PriceAfter ");
            strSql.Append(" ,Inv_StorageInOut.MoneyAfter ");
            strSql.Append(" ,Inv_StorageInOut.InOutNumAfter ");
            strSql.Append(" ,Inv_StorageInOut.RecordNo ");
            strSql.Append(" ,Inv_StorageInOut.IsActive ");
            strSql.Append(" ,Inv_StorageInOut.CounterData ");
            strSql.Append(" ,Inv_StorageInOut.Project ");
            strSql.Append(" ,Inv_StorageInOut.Part ");
            strSql.Append(" ,Inv_StorageInOut.Shop ");
            strSql.Append(" ,Inv_StorageInOut.ComputerIP ");
            strSql.Append(" ,Inv_StorageInOut.Computer ");
            strSql.Append(" ,Inv_StorageInOut.CreateBy ");
            strSql.Append(" ,Inv_StorageInOut.CreateDay ");
            strSql.Append(" ,Inv_StorageInOut.ModifyBy ");
            strSql.Append(" ,Inv_StorageInOut.ModifyDay ");
            strSql.Append(" ,Inv_StorageInOut.Remark ");
            // These joined name columns exist only in query results and are not columns of
            // Inv_StorageInOut. The private TransData overload copies them into the model.
            strSql.Append(" ,Inv_Storage.StorageName ");
            strSql.Append(" ,SL_Goods.GoodsNo ");
            strSql.Append(" ,SL_Goods.GoodsName ");
            return strSql.ToString();
        }

        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The four tables are listed with commas, so they are joined only through the
            // conditions in GetWhereSQL. Using this clause without that where clause would produce
            // a cross product of all four tables.
            strSql.Append(" From Inv_StorageInOut ,SL_GoodsType ,SL_Goods ,Inv_Storage ");
            return strSql.ToString();
        }

        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // These three equalities act as inner joins. A movement whose Storage, Goods or goods
            // type has no matching row is left out of every list and count.
            strSql.Append(" Where Inv_StorageInOut.Storage = Inv_Storage.SysID ");
            strSql.Append(" And Inv_StorageInOut.Goods = SL_Goods.SysID ");
            strSql.Append(" And SL_Goods.GoodsType = SL_GoodsType.SysID ");
            // The clause ends with a full condition, and that is why every extra fragment appended
            // after it begins with "And".
            strSql.Append(" And Inv_StorageInOut.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The text begins with "Order By" and has no direction, so the order is ascending. The
            // paging query also places this text inside Row_Number's Over clause when no sort is
            // given.
            strSql.Append(" Order By Inv_StorageInOut.InOutTime ");
            return strSql.ToString();
        }
        #endregion
    }
}
