/*
 * Moves deposit records between table BS_BillDeposit and BSBillDepositInfo objects, using SQL
 * built by hand and run through DBHelpSQL. Every read is put together from shared pieces: the
 * select list, the From clause, a Where clause that keeps only rows whose RowStatus is
 * EnabledFromInvoisys, and a default order by InOutTime. Caller filter fragments that begin with
 * "And" are appended to those pieces. Query and sort lists become such fragments plus
 * SqlParameters through DALQuerySort.Analyse, and each result row is turned into a model by
 * TransData. Delete only marks a row with the Deleting status so that reads stop returning it,
 * while Remove erases the row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Runtime.Caching;

using MIROVIA.DBUtility;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.DALSQL
{
    //BSBillDeposit
    [DBInfo("BS_BillDeposit")]
	public class DALBSBillDeposit : MIROVIA.IDAL.IDALBSBillDeposit
	{		
		/// <summary>
		/// The class has no fields, so every method builds its own SQL text and parameter array and
		/// calls share no state.
		/// </summary>
		public DALBSBillDeposit()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在
		/// </summary>
		public  Boolean Exists(Guid? sysID)
		{
			StringBuilder strSql = new StringBuilder();
			
			strSql.Append(" Select Count(1) As RecordCount ");
			strSql.Append(" From BS_BillDeposit");
            // Only enabled rows count, so a row that Delete has marked as Deleting, or that has
            // any other status, is reported as absent even though it is still in the table.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.EnabledFromInvoisys).ToString());
                                            strSql.Append(" And SysID = @SysID ");
                        			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			// A null sysID is bound as-is; the comparison SysID = @SysID then matches no row.
			parameters[0].Value = sysID;

			// The Count(1) query always returns one row, and DBHelpSQL.Exists receives that count.
			return DBHelpSQL.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public  void  Add(BSBillDepositInfo model)
		{
			StringBuilder strSql = new StringBuilder();
			// Project is not in the insert list, so it keeps whatever the table gives it;
			// TransData still reads it back.
			strSql.Append(" Insert Into BS_BillDeposit( ");
			strSql.Append(" SysID ");
			strSql.Append(" ,Bill ");
			strSql.Append(" ,InOutTime ");
			strSql.Append(" ,InMoney ");
			strSql.Append(" ,OutMoney ");
			strSql.Append(" ,BillRecordNo ");
			strSql.Append(" ,PayRecordNo ");
            strSql.Append(" ,Part ");
            strSql.Append(" ,Shop ");
			strSql.Append(" ,Computer ");
			strSql.Append(" ,ComputerIP ");
			strSql.Append(" ,CreateBy ");
			strSql.Append(" ,ModifyBy ");
			strSql.Append(" ,Remark ");
            strSql.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSql.Append(" @SysID ");
			strSql.Append(" ,@Bill ");
			strSql.Append(" ,@InOutTime ");
			strSql.Append(" ,@InMoney ");
			strSql.Append(" ,@OutMoney ");
			strSql.Append(" ,@BillRecordNo ");
			strSql.Append(" ,@PayRecordNo ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
			strSql.Append(" ,@Computer ");
			strSql.Append(" ,@ComputerIP ");
			strSql.Append(" ,@CreateBy ");
			strSql.Append(" ,@ModifyBy ");
			strSql.Append(" ,@Remark ");
            // Every new row starts enabled, which makes it visible to Exists and to every list and
            // count query.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.EnabledFromInvoisys).ToString());
            // RowUDTime, CreateDay and ModifyDay all come from the server clock through GetDate,
            // so model values for these are ignored on insert.
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");		
			// The Value assignments below address parameters by index, so this array order must
			// stay in step with the indexes 0 to 13.
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Bill", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@InOutTime", SqlDbType.DateTime),
					new SqlParameter("@InMoney", SqlDbType.Money,8),
					new SqlParameter("@OutMoney", SqlDbType.Money,8),
					new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@PayRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			// A Guid? or DateTime? with no value prints as an empty string, so this test and each
			// one after it sends DBNull for a missing value. An empty string is also stored as
			// NULL rather than as "".
			if(model.SysID.ToString()!="")
			{
				parameters[0].Value = model.SysID;
			}
			else
			{
				parameters[0].Value = DBNull.Value;
			}
			if(model.Bill.ToString()!="")
			{
				parameters[1].Value = model.Bill;
			}
			else
			{
				parameters[1].Value = DBNull.Value;
			}
			if(model.InOutTime.ToString()!="")
			{
				parameters[2].Value = model.InOutTime;
			}
			else
			{
				parameters[2].Value = DBNull.Value;
			}
			if(model.InMoney.ToString()!="")
			{
				parameters[3].Value = model.InMoney;
			}
			else
			{
				parameters[3].Value = DBNull.Value;
			}
			if(model.OutMoney.ToString()!="")
			{
				parameters[4].Value = model.OutMoney;
			}
			else
			{
				parameters[4].Value = DBNull.Value;
			}
			if(model.BillRecordNo.ToString()!="")
			{
				parameters[5].Value = model.BillRecordNo;
			}
			else
			{
				parameters[5].Value = DBNull.Value;
			}
			if(model.PayRecordNo.ToString()!="")
			{
				parameters[6].Value = model.PayRecordNo;
			}
			else
			{
				parameters[6].Value = DBNull.Value;
			}
            // Part and Shop are written at insert time; Update below rewrites Shop but never Part.
            if (model.Part.ToString() != "")
            {
                parameters[7].Value = model.Part;
            }
            else
            {
                parameters[7].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[8].Value = model.Shop;
            }
            else
            {
                parameters[8].Value = DBNull.Value;
            }
			if(model.Computer.ToString()!="")
			{
				parameters[9].Value = model.Computer;
			}
			else
			{
				parameters[9].Value = DBNull.Value;
			}
			if(model.ComputerIP.ToString()!="")
			{
				parameters[10].Value = model.ComputerIP;
			}
			else
			{
				parameters[10].Value = DBNull.Value;
			}
			if(model.CreateBy.ToString()!="")
			{
				parameters[11].Value = model.CreateBy;
			}
			else
			{
				parameters[11].Value = DBNull.Value;
			}
			if(model.ModifyBy.ToString()!="")
			{
				parameters[12].Value = model.ModifyBy;
			}
			else
			{
				parameters[12].Value = DBNull.Value;
			}
			if(model.Remark.ToString()!="")
			{
				parameters[13].Value = model.Remark;
			}
			else
			{
				parameters[13].Value = DBNull.Value;
			}
			// The -1 passed here is also passed by every other DBHelpSQL call in this class.
			DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1);		
		}

                    
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BSBillDepositInfo model)
		{
			StringBuilder strSql = new StringBuilder();
			// Part, CreateBy, RowStatus and CreateDay are not in the Set list, so an update keeps
			// their inserted values. Delete is the only method here that changes RowStatus.
			strSql.Append(" Update BS_BillDeposit Set ");
			strSql.Append(" Bill = @Bill ");
			strSql.Append(" ,InOutTime = @InOutTime ");
			strSql.Append(" ,InMoney = @InMoney ");
			strSql.Append(" ,OutMoney = @OutMoney ");
			strSql.Append(" ,BillRecordNo = @BillRecordNo ");
			strSql.Append(" ,PayRecordNo = @PayRecordNo ");
            strSql.Append(" ,Shop = @Shop ");
			strSql.Append(" ,Computer = @Computer ");
			strSql.Append(" ,ComputerIP = @ComputerIP ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // The filter is on SysID alone, with no RowStatus check, so a row already marked
            // Deleting can still be updated.
            strSql.Append(" Where SysID = @SysID");
            			// These indexes differ from Add's: Shop is at 7 here because Part and
            			// CreateBy are absent. Any column added must shift the assignments below
            			// to match.
            			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Bill", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@InOutTime", SqlDbType.DateTime),
					new SqlParameter("@InMoney", SqlDbType.Money,8),
					new SqlParameter("@OutMoney", SqlDbType.Money,8),
					new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@PayRecordNo", SqlDbType.VarChar,50),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};

			if(model.SysID.ToString()!="")
			{
				parameters[0].Value = model.SysID;
			}
			else
			{
				parameters[0].Value = DBNull.Value;
			}
			if(model.Bill.ToString()!="")
			{
				parameters[1].Value = model.Bill;
			}
			else
			{
				parameters[1].Value = DBNull.Value;
			}
			if(model.InOutTime.ToString()!="")
			{
				parameters[2].Value = model.InOutTime;
			}
			else
			{
				parameters[2].Value = DBNull.Value;
			}
			if(model.InMoney.ToString()!="")
			{
				parameters[3].Value = model.InMoney;
			}
			else
			{
				parameters[3].Value = DBNull.Value;
			}
			if(model.OutMoney.ToString()!="")
			{
				parameters[4].Value = model.OutMoney;
			}
			else
			{
				parameters[4].Value = DBNull.Value;
			}
			if(model.BillRecordNo.ToString()!="")
			{
				parameters[5].Value = model.BillRecordNo;
			}
			else
			{
				parameters[5].Value = DBNull.Value;
			}
			if(model.PayRecordNo.ToString()!="")
			{
				parameters[6].Value = model.PayRecordNo;
			}
			else
			{
				parameters[6].Value = DBNull.Value;
			}
            if (model.Shop.ToString() != "")
            {
                parameters[7].Value = model.Shop;
            }
            else
            {
                parameters[7].Value = DBNull.Value;
            }
			if(model.Computer.ToString()!="")
			{
				parameters[8].Value = model.Computer;
			}
			else
			{
				parameters[8].Value = DBNull.Value;
			}
			if(model.ComputerIP.ToString()!="")
			{
				parameters[9].Value = model.ComputerIP;
			}
			else
			{
				parameters[9].Value = DBNull.Value;
			}
			if(model.ModifyBy.ToString()!="")
			{
				parameters[10].Value = model.ModifyBy;
			}
			else
			{
				parameters[10].Value = DBNull.Value;
			}
			if(model.Remark.ToString()!="")
			{
				parameters[11].Value = model.Remark;
			}
			else
			{
				parameters[11].Value = DBNull.Value;
			}

			// Returns true only when ExecSQL reports more than zero affected rows, for example
			// false when no row has that SysID.
			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
        public bool Delete(BSBillDepositInfo model)
		{
            StringBuilder strSql = new StringBuilder();
            // This is a soft delete: the row stays in the table, but its RowStatus leaves the
            // enabled value that GetWhereSQL and Exists filter on.
            strSql.Append(" Update BS_BillDeposit Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleting).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
			// Unlike Add and Update, the values are bound directly with no empty-string test, and
			// ModifyBy records who marked the row.
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;

			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
		}

		/// <summary>
		/// 物理删除一条数据
		/// </summary>
        public bool Remove(Guid? sysID)
		{
			StringBuilder strSql = new StringBuilder();
			// A physical delete with no RowStatus filter, so it also erases rows that Delete has
			// already marked.
			strSql.Append(" Delete BS_BillDeposit  ");
			strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters, -1) > 0;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BSBillDepositInfo GetModel(Guid? sysID)
		{
			StringBuilder strSql = new StringBuilder();
			
            // The fragment starts with "And" because GetWhereSQL already supplies the Where clause
            // that it is appended to.
            strSql.Append(" And BS_BillDeposit.SysID = @SysID ");
                        			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;

            // An empty sort string makes GetModelList use the default InOutTime order. Because
            // SysID is matched, at most one row is expected, and the first one is returned.
            List<BSBillDepositInfo> ls = GetModelList(strSql.ToString(), "", parameters);
            if (ls.Count > 0)
            {
                return ls[0];
            }
            // Returns null both when no row has this SysID and when the row exists but is not
            // enabled.
            return null;
		}

        /// <summary>
        /// 得到全部对象实体
        /// </summary>
        public List<BSBillDepositInfo> GetModelAll()
        {
            // With no filter, this returns every enabled row, ordered by InOutTime.
            return GetModelList("", "");
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public List<BSBillDepositInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            // Analyse writes its output into the three builders passed in: the filter fragment
            // into strWhere, the order list into strSort and the values into sqlParameters.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sqlParameters);

            return GetModelList(strWhere.ToString(), strSort.ToString(), sqlParameters.ToArray());
        }
        /// <summary>
        /// 得到记录条数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            // This Analyse overload takes no sort list, since a count needs no order.
            DALQuerySort.Analyse(listQuery, strWhere, sqlParameters);

            return GetModelCount(strWhere.ToString(), sqlParameters.ToArray());
        }
        /// <summary>
        /// 得到一个分页顺序对象实体
        /// </summary>
        public List<BSBillDepositInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            // An empty sort list makes the paged query fall back to the default InOutTime order.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sqlParameters);

            // nPageIndex is 1-based; the private overload turns it and nPageSize into a TOP limit
            // and a lower RowIndex bound.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), sqlParameters.ToArray());
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        private List<BSBillDepositInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // strWhere goes straight after GetWhereSQL, so a non-empty fragment must begin with a
            // connective such as "And" to keep the SQL valid.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // strSort must be a bare column list; the "Order By" keyword is added here.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the DataSet is read, and each row becomes one model through
            // TransData.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<BSBillDepositInfo> ls = new List<BSBillDepositInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ls.Add(TransData(dr));
            }
            return ls;
        }
        /// <summary>
        /// 得到记录条数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            // Uses the same From and enabled-row Where clause as the list query, so a count
            // matches the number of rows an unpaged GetModelList call returns for the same filter.
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) yields a SQL int, so the cast to int expects that boxed value.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters, -1);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        private List<BSBillDepositInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // Page 3 of size 20 takes the top 60 numbered rows here, and the outer filter below
            // keeps rows with RowIndex above 40, which gives rows 41 to 60.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number needs an Order By, so an empty strSort falls back to the default
            // InOutTime order, as in the unpaged query.
            strSql.Append(" BS_BillDeposit.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The subquery repeats the From and Where pieces plus the caller filter, so the row
            // numbers count only rows that match the filter.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query applies only the enabled-row filter; the caller filter already
            // limits TabA, and the SysID join below narrows the outer rows to TabA's rows.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And BS_BillDeposit.SysID = TabA.SysID ");
            // For nPageIndex 1 the bound is 0, so the page starts at the first row, since
            // Row_Number begins at 1.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by TabA.RowIndex keeps the page in the same order as the numbering, whether
            // that came from the caller's sort or the default.
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<BSBillDepositInfo> ls = new List<BSBillDepositInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ls.Add(TransData(dr));
            }
            return ls;
        }

        #region 取数据实体
        
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BSBillDepositInfo TransData(DataRow drRow)
		{
            BSBillDepositInfo model = new BSBillDepositInfo();
			// A DBNull column prints as an empty string, so each guarded property keeps its
			// default when its column is NULL.
			if (drRow ["SysID"].ToString( )!="")
			{
				model.SysID= new Guid?( Guid.Parse ( drRow["SysID"].ToString()));
			}
			if (drRow ["RowStatus"].ToString( )!="")
			{
				model.RowStatus= int.Parse ( drRow["RowStatus"].ToString());
			}
			if (drRow ["RowUDTime"].ToString( )!="")
			{
                model.RowUDTime = new DateTime?(DateTime.Parse(drRow["RowUDTime"].ToString()));
			}
			if (drRow ["Bill"].ToString( )!="")
			{
				model.Bill= new Guid?( Guid.Parse ( drRow["Bill"].ToString()));
			}
			if (drRow ["InOutTime"].ToString( )!="")
			{
				model.InOutTime=DateTime.Parse ( drRow["InOutTime"].ToString());
			}
			if (drRow ["InMoney"].ToString( )!="")
			{
				model.InMoney=decimal.Parse ( drRow["InMoney"].ToString());
			}
			if (drRow ["OutMoney"].ToString( )!="")
			{
				model.OutMoney=decimal.Parse ( drRow["OutMoney"].ToString());
			}
            // String columns are assigned without a guard, so a NULL there becomes an empty string
            // rather than null.
            model.BillRecordNo = drRow["BillRecordNo"].ToString();
            model.PayRecordNo = drRow["PayRecordNo"].ToString();
			// Project is read here although Add and Update never write it, so its value comes from
			// the table alone.
			if (drRow ["Project"].ToString( )!="")
			{
				model.Project= new Guid?( Guid.Parse ( drRow["Project"].ToString()));
			}
			if (drRow ["Part"].ToString( )!="")
			{
				model.Part= new Guid?( Guid.Parse ( drRow["Part"].ToString()));
			}
			if (drRow ["Shop"].ToString( )!="")
			{
				model.Shop= new Guid?( Guid.Parse ( drRow["Shop"].ToString()));
			}
            model.Computer = drRow["Computer"].ToString();
            model.ComputerIP = drRow["ComputerIP"].ToString();
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                model.CreateDay = new DateTime?(DateTime.Parse(drRow["CreateDay"].ToString()));
            }
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                model.ModifyDay = new DateTime?(DateTime.Parse(drRow["ModifyDay"].ToString()));
            }
            model.Remark = drRow["Remark"].ToString();
            // The filled model and its source row are passed to the private two-argument overload
            // before the model is returned.
            TransData(model, drRow);
            return model;
		}

        #endregion        

        #region 缓存配置
        private CacheItemPolicy GetBSBillDepositInfoPolicy()
        {
            // The policy is built by DBHelpSQL from the single table name BS_BillDeposit.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "BS_BillDeposit" });
        }

        #endregion

        #region 虚函数

        private void TransData(BSBillDepositInfo model, DataRow drRow)
        {
        }

        #endregion

        #region 对外开放函数

        public List<HTQueryField> GetQueryField()
        {
            List<HTQueryField> ls = new List<HTQueryField>();
            // The arguments are a field key, the table-qualified column, the value type, a display
            // label and, for the date, the display format. The qualified names match the unaliased
            // From clause that GetFromSQL adds.
            ls.Add(new HTQueryField("InOutTime", "BS_BillDeposit.InOutTime", HTQueryFieldType.DATE, "收支时间", "yyyy-MM-dd HH:mm"));
            ls.Add(new HTQueryField("BillRecordNo", "BS_BillDeposit.BillRecordNo", HTQueryFieldType.TEXT, "营业单号", ""));
            ls.Add(new HTQueryField("CreateBy", "BS_BillDeposit.CreateBy", HTQueryFieldType.TEXT, "操作员", ""));
            ls.Add(new HTQueryField("Computer", "BS_BillDeposit.Computer", HTQueryFieldType.TEXT, "计算机", ""));
            ls.Add(new HTQueryField("Remark", "BS_BillDeposit.Remark", HTQueryFieldType.TEXT, "备注", ""));
            return ls;
        }

        public List<HTSortField> GetSortField()
        {
            List<HTSortField> ls = new List<HTSortField>();
            // InOutTime is the only sortable field offered, and it is also the default order in
            // GetOrderSQL.
            ls.Add(new HTSortField("InOutTime", "BS_BillDeposit.InOutTime", "收支时间"));
            return ls;
        }

        /// <summary>
        /// 查询所有数据记录
        /// </summary>
        public List<BSBillDepositInfo> GetModelListByRecordNo(string strBillRecordNo)
    	{
            StringBuilder strSql = new StringBuilder();
            // Matches the record number exactly, not by pattern, among enabled rows only. The
            // results come back in the default InOutTime order.
            strSql.Append(" And BS_BillDeposit.BillRecordNo = @BillRecordNo ");
    		SqlParameter[] parameters = {
					new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50)};
			parameters[0].Value = strBillRecordNo;

            return GetModelList(strSql.ToString(), "", parameters);
    	}

        public List<decimal> GetMaxUseDeposit(int nTop, Guid? shopSysID)
        {
            StringBuilder strSql = new StringBuilder();
            // nTop is written into the text as a number, so no parameter is needed for it.
            strSql.Append(" Select Top " + nTop.ToString());
            strSql.Append(" Convert(int ,InMoney) As InMoney ");
            strSql.Append(" From BS_BillDeposit ");
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.EnabledFromInvoisys).ToString());
            // Only incoming amounts above zero are counted, so rows that record only outgoing
            // money are left out.
            strSql.Append(" And InMoney > 0 ");
            strSql.Append(" And Shop = @Shop ");
            // Rows are grouped by the stored amount, and the groups are sorted by how many rows
            // share each amount. For example, with three deposits of 500 and one of 200 at a shop,
            // 500 comes first.
            strSql.Append(" Group By InMoney ");
            strSql.Append(" Order By Count(*) Desc ");

            SqlParameter[] parameters = {
                    new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16)};
            // The ranking covers one shop, so deposits from other shops never affect the list.
            parameters[0].Value = shopSysID;

            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), parameters, -1);
            List<decimal> ls = new List<decimal>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Each amount was converted to int in SQL and comes back here as a decimal.
                ls.Add(Convert.ToDecimal(dr[0]));
            }
            return ls;
        }

        #endregion

        #region 取SQL执行语句

        private string GetSelectSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The column order here matches the names that TransData reads, and it includes
            // Project and RowStatus even though Add never writes Project.
            strSql.Append(" Select ");
            strSql.Append(" BS_BillDeposit.SysID ");
            strSql.Append(" ,BS_BillDeposit.RowStatus ");
            strSql.Append(" ,BS_BillDeposit.RowUDTime ");
            strSql.Append(" ,BS_BillDeposit.Bill ");
            strSql.Append(" ,BS_BillDeposit.InOutTime ");
            strSql.Append(" ,BS_BillDeposit.InMoney ");
            strSql.Append(" ,BS_BillDeposit.OutMoney ");
            strSql.Append(" ,BS_BillDeposit.BillRecordNo ");
            strSql.Append(" ,BS_BillDeposit.PayRecordNo ");
            strSql.Append(" ,BS_BillDeposit.Project ");
            strSql.Append(" ,BS_BillDeposit.Part ");
            strSql.Append(" ,BS_BillDeposit.Shop ");
            strSql.Append(" ,BS_BillDeposit.Computer ");
            strSql.Append(" ,BS_BillDeposit.ComputerIP ");
            strSql.Append(" ,BS_BillDeposit.CreateBy ");
            strSql.Append(" ,BS_BillDeposit.CreateDay ");
            strSql.Append(" ,BS_BillDeposit.ModifyBy ");
            strSql.Append(" ,BS_BillDeposit.ModifyDay ");
            strSql.Append(" ,BS_BillDeposit.Remark ");
            return strSql.ToString();
        }

        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From BS_BillDeposit ");
            return strSql.ToString();
        }

        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Every list, count, page and single-model query goes through this filter, which is
            // why rows marked by Delete stop appearing.
            strSql.Append(" Where BS_BillDeposit.RowStatus = " + Convert.ToInt32(HTRowStatus.EnabledFromInvoisys).ToString());
            return strSql.ToString();
        }

        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The default order for unpaged lists and for the Row_Number numbering of pages when
            // no sort is given.
            strSql.Append(" Order By BS_BillDeposit.InOutTime ");
            return strSql.ToString();
        }
        #endregion
        #endregion
    }
}
