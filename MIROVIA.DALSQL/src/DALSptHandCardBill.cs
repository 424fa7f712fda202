/*
 * Reads and writes rows of the Spt_HandCardBill table through DBHelpSQL and maps them to
 * SptHandCardBillInfo objects. Add, Update, Delete and Remove each build one parameterised
 * statement. Delete marks the row disabled, while Remove deletes it outright. Every read goes
 * through the private GetModelList or GetModelCount overloads, which assemble the query from
 * GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL. Those pieces join each bill to its hand
 * card and card type and keep only enabled rows, so an extra filter must be a fragment starting
 * with And. Public query methods turn HTQueryInfo and HTSortInfo lists into SQL through
 * DALQuerySort.Analyse, and TransData converts each returned row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL {
	/// <summary>
	/// 数据库类-手牌发放回收表
	/// </summary>
	[DBInfo("Spt_HandCardBill")]
	public class DALSptHandCardBill : IDALSptHandCardBill {

        #region 构造      
        public DALSptHandCardBill()
            : base() {

        }
        #endregion 

        #region 函数 公共
        /// <summary>
        /// 检查一条数据是否存在
        /// </summary>
        /// <param name="sysID">ID</param>
        /// <returns>返回是否存在</returns>
        public bool Exists( Guid? sysID ) {
            // Counts only enabled rows with the given key, so a row disabled by Delete is reported
            // as absent. Unlike the read queries, this one does not join to the hand card tables,
            // so a bill whose card row is missing still counts here.
            StringBuilder oStrSql = new StringBuilder();
            oStrSql.Append(" Select Count(1) As RecordCount ");
            oStrSql.Append(" From Spt_HandCardBill");
            // The enabled status is written into the SQL text as its integer literal, obtained
            // through Convert.ToInt32, rather than passed as a parameter.
            oStrSql.Append(" Where RowStatus = " + Convert.ToInt32( HTRowStatus.Enabled ).ToString() );
            oStrSql.Append(" And SysID = @SysID " );
			SqlParameter[] oParaArray = new SqlParameter[]{
				new SqlParameter( "@SysID" , SqlDbType.UniqueIdentifier  ,16 ){Value=sysID }
			};
            return DBHelpSQL.Exists( oStrSql.ToString() , oParaArray );
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add( SptHandCardBillInfo model ) {
			// Builds one Insert whose column list and Values list must stay in the same order. The
			// first twenty columns come from parameters and the last four are filled by the
			// server.
			StringBuilder oStrSql=new StringBuilder();
            oStrSql.Append(" Insert Into Spt_HandCardBill( ");
			oStrSql.Append(" SysID ");
			oStrSql.Append(" ,HandCard ");
			oStrSql.Append(" ,BillStatus ");
			oStrSql.Append(" ,StartTime ");
			oStrSql.Append(" ,EndTime ");
			oStrSql.Append(" ,BillValue ");
			oStrSql.Append(" ,Emp ");
			oStrSql.Append(" ,SysApp ");
			oStrSql.Append(" ,CashMoney ");
			oStrSql.Append(" ,BillRecordNo ");
			oStrSql.Append(" ,PayRecordNo ");
			oStrSql.Append(" ,TicketBill ");
			oStrSql.Append(" ,Venue ");
			oStrSql.Append(" ,Part ");
			oStrSql.Append(" ,Shop ");
			oStrSql.Append(" ,Computer ");
			oStrSql.Append(" ,ComputerIP ");
			oStrSql.Append(" ,CreateBy ");
			oStrSql.Append(" ,ModifyBy ");
			oStrSql.Append(" ,Remark ");
			
			// RowStatus, RowUDTime, CreateDay and ModifyDay are not taken from the model. The new
			// row is always enabled, and all three timestamps come from the database server's
			// GetDate(), so any values the caller set in those properties are ignored.
			oStrSql.Append( " ,RowStatus " );
            oStrSql.Append( " ,RowUDTime " );
            oStrSql.Append( " ,CreateDay " );
            oStrSql.Append( " ,ModifyDay " );
            oStrSql.Append(" ) Values ( ");
			oStrSql.Append(" @SysID ");
			oStrSql.Append(" ,@HandCard ");
			oStrSql.Append(" ,@BillStatus ");
			oStrSql.Append(" ,@StartTime ");
			oStrSql.Append(" ,@EndTime ");
			oStrSql.Append(" ,@BillValue ");
			oStrSql.Append(" ,@Emp ");
			oStrSql.Append(" ,@SysApp ");
			oStrSql.Append(" ,@CashMoney ");
			oStrSql.Append(" ,@BillRecordNo ");
			oStrSql.Append(" ,@PayRecordNo ");
			oStrSql.Append(" ,@TicketBill ");
			oStrSql.Append(" ,@Venue ");
			oStrSql.Append(" ,@Part ");
			oStrSql.Append(" ,@Shop ");
			oStrSql.Append(" ,@Computer ");
			oStrSql.Append(" ,@ComputerIP ");
			oStrSql.Append(" ,@CreateBy ");
			oStrSql.Append(" ,@ModifyBy ");
			oStrSql.Append(" ,@Remark ");
			
            // These four literals line up with the four trailing columns above, in the same order.
            oStrSql.Append( " ," + Convert.ToInt32( HTRowStatus.Enabled ).ToString() );
            oStrSql.Append( " ,GetDate() " );
            oStrSql.Append( " ,GetDate() " );
            oStrSql.Append( " ,GetDate() " );
            oStrSql.Append(" ) ");
            // Parameters are filled by index below, not by name, so the order of this array must
            // match the order of the assignment blocks. Adding a column means inserting it at the
            // same position in the column list, the Values list, this array and the assignment
            // sequence.
            SqlParameter[] oParaArray = new SqlParameter[]{
				new SqlParameter( "@SysID" , SqlDbType.UniqueIdentifier  ,16 ),
				new SqlParameter( "@HandCard" , SqlDbType.UniqueIdentifier  ,16 ),
				new SqlParameter( "@BillStatus" , SqlDbType.Int  ,4 ),
				new SqlParameter( "@StartTime" , SqlDbType.DateTime ),
				new SqlParameter( "@EndTime" , SqlDbType.DateTime ),
				new SqlParameter( "@BillValue" , SqlDbType.Decimal  ,9),
				new SqlParameter( "@Emp" , SqlDbType.UniqueIdentifier  ,16 ),
				new SqlParameter( "@SysApp" , SqlDbType.UniqueIdentifier  ,16 ),
				new SqlParameter( "@CashMoney" , SqlDbType.Decimal  ,9),
				new SqlParameter( "@BillRecordNo" , SqlDbType.VarChar  ,50 ),
				new SqlParameter( "@PayRecordNo" , SqlDbType.VarChar  ,50 ),
				new SqlParameter( "@TicketBill" , SqlDbType.UniqueIdentifier  ,16 ),
				new SqlParameter( "@Venue" , SqlDbType.UniqueIdentifier  ,16 ),
				new SqlParameter( "@Part" , SqlDbType.UniqueIdentifier  ,16 ),
				new SqlParameter( "@Shop" , SqlDbType.UniqueIdentifier  ,16 ),
				new SqlParameter( "@Computer" , SqlDbType.VarChar  ,50 ),
				new SqlParameter( "@ComputerIP" , SqlDbType.VarChar  ,50 ),
				new SqlParameter( "@CreateBy" , SqlDbType.NVarChar  ,50 ),
				new SqlParameter( "@ModifyBy" , SqlDbType.NVarChar  ,50 ),
				new SqlParameter( "@Remark" , SqlDbType.NVarChar  ,200 )
			};        
            // nIndex walks the array in step with the blocks below. Each block advances it exactly
            // once whichever branch runs, so dropping or reordering one block shifts every later
            // value onto the wrong parameter.
            int nIndex = 0;
            // A property whose ToString returns an empty string, as a nullable value without a
            // value does, is sent as DBNull so the column stores NULL. For example, a null EndTime
            // becomes a NULL EndTime column.
            if ( model.SysID.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.SysID;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.HandCard.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.HandCard;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.BillStatus.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.BillStatus;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.StartTime.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.StartTime;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.EndTime.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.EndTime;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.BillValue.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.BillValue;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.Emp.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.Emp;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.SysApp.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.SysApp;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.CashMoney.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.CashMoney;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            // String columns take the same test, so an empty string is stored as NULL rather than
            // as an empty value. TransData later reads such a NULL back as an empty string.
            if ( model.BillRecordNo.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.BillRecordNo;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.PayRecordNo.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.PayRecordNo;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.TicketBill.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.TicketBill;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.Venue.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.Venue;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.Part.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.Part;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.Shop.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.Shop;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.Computer.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.Computer;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.ComputerIP.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.ComputerIP;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.CreateBy.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.CreateBy;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.ModifyBy.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.ModifyBy;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.Remark.ToString() != "" ) { 
                oParaArray[nIndex++].Value = model.Remark;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            
            // Add returns nothing about the row count, unlike Update, Delete and Remove, which
            // report whether any row changed.
            DBHelpSQL.ExecSQL(oStrSql.ToString() , oParaArray );
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update( SptHandCardBillInfo model ) {
			// Overwrites the editable columns of the row whose SysID matches, whatever its
			// RowStatus, so a disabled row can still be updated. Part, Project, CreateBy,
			// CreateDay and RowStatus are not in the Set list and keep their stored values.
			StringBuilder oStrSql=new StringBuilder();
            oStrSql.Append(" Update Spt_HandCardBill Set ");
			oStrSql.Append(" HandCard = @HandCard ");
			oStrSql.Append(" ,BillStatus = @BillStatus ");
			oStrSql.Append(" ,StartTime = @StartTime ");
			oStrSql.Append(" ,EndTime = @EndTime ");
			oStrSql.Append(" ,BillValue = @BillValue ");
			oStrSql.Append(" ,Emp = @Emp ");
			oStrSql.Append(" ,SysApp = @SysApp ");
			oStrSql.Append(" ,CashMoney = @CashMoney ");
			oStrSql.Append(" ,BillRecordNo = @BillRecordNo ");
			oStrSql.Append(" ,PayRecordNo = @PayRecordNo ");
			oStrSql.Append(" ,TicketBill = @TicketBill ");
			oStrSql.Append(" ,Venue = @Venue ");
			oStrSql.Append(" ,Shop = @Shop ");
			oStrSql.Append(" ,Computer = @Computer ");
			oStrSql.Append(" ,ComputerIP = @ComputerIP ");
			oStrSql.Append(" ,ModifyBy = @ModifyBy ");
			oStrSql.Append(" ,Remark = @Remark ");
			
            // Both RowUDTime and ModifyDay are stamped with the server clock; the model's
            // ModifyDay is not used.
            oStrSql.Append( " ,RowUDTime = GetDate() " );
            oStrSql.Append( " ,ModifyDay = GetDate() " );
            oStrSql.Append(" Where SysID = @SysID");
            // This array has eighteen entries, two fewer than Add's because Part and CreateBy are
            // absent. @SysID comes first even though the SQL uses it last; the assignment blocks
            // below follow this array's order.
            SqlParameter[] oParaArray = new SqlParameter[]{
				new SqlParameter( "@SysID" , SqlDbType.UniqueIdentifier  ,16 ),
				new SqlParameter( "@HandCard" , SqlDbType.UniqueIdentifier  ,16 ),
				new SqlParameter( "@BillStatus" , SqlDbType.Int  ,4 ),
				new SqlParameter( "@StartTime" , SqlDbType.DateTime ),
				new SqlParameter( "@EndTime" , SqlDbType.DateTime ),
				new SqlParameter( "@BillValue" , SqlDbType.Decimal  ,9),
				new SqlParameter( "@Emp" , SqlDbType.UniqueIdentifier  ,16 ),
				new SqlParameter( "@SysApp" , SqlDbType.UniqueIdentifier  ,16 ),
				new SqlParameter( "@CashMoney" , SqlDbType.Decimal  ,9),
				new SqlParameter( "@BillRecordNo" , SqlDbType.VarChar  ,50 ),
				new SqlParameter( "@PayRecordNo" , SqlDbType.VarChar  ,50 ),
				new SqlParameter( "@TicketBill" , SqlDbType.UniqueIdentifier  ,16 ),
				new SqlParameter( "@Venue" , SqlDbType.UniqueIdentifier  ,16 ),
				new SqlParameter( "@Shop" , SqlDbType.UniqueIdentifier  ,16 ),
				new SqlParameter( "@Computer" , SqlDbType.VarChar  ,50 ),
				new SqlParameter( "@ComputerIP" , SqlDbType.VarChar  ,50 ),
				new SqlParameter( "@ModifyBy" , SqlDbType.NVarChar  ,50 ),
				new SqlParameter( "@Remark" , SqlDbType.NVarChar  ,200 )
			}; 

            // Same positional filling as Add: one increment per block, in array order.
            int nIndex = 0;
            // An empty key is sent as DBNull, and under default settings Where SysID = NULL
            // matches no row, so Update then returns false.
            if ( model.SysID.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.SysID;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.HandCard.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.HandCard;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.BillStatus.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.BillStatus;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.StartTime.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.StartTime;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.EndTime.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.EndTime;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.BillValue.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.BillValue;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.Emp.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.Emp;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.SysApp.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.SysApp;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.CashMoney.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.CashMoney;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.BillRecordNo.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.BillRecordNo;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.PayRecordNo.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.PayRecordNo;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.TicketBill.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.TicketBill;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.Venue.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.Venue;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.Shop.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.Shop;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.Computer.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.Computer;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.ComputerIP.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.ComputerIP;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.ModifyBy.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.ModifyBy;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            if ( model.Remark.ToString() != "" ) {             
                oParaArray[nIndex++].Value = model.Remark;
            } else { 
                oParaArray[nIndex++].Value = DBNull.Value;
            }
            
            // True when at least one row changed. Since SysID is the only match key, a missing row
            // gives false.
            return DBHelpSQL.ExecSQL(oStrSql.ToString() , oParaArray ) > 0 ;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete( SptHandCardBillInfo model ) {
            // 假删
            StringBuilder oStrSql = new StringBuilder();
            // Marks the row disabled instead of removing it, so Exists and every read built on
            // GetWhereSQL stop returning it while the data stays in the table. Only RowStatus,
            // RowUDTime, ModifyBy and ModifyDay change.
            oStrSql.Append(" Update Spt_HandCardBill Set ");
            oStrSql.Append(" RowStatus = " + Convert.ToInt32( HTRowStatus.Disabled ).ToString());
            
            oStrSql.Append( " ,RowUDTime = GetDate() " );
            oStrSql.Append( " ,ModifyBy = @ModifyBy " );
            oStrSql.Append( " ,ModifyDay = GetDate() " );
            oStrSql.Append(" Where SysID = @SysID");

			SqlParameter[] oParaArray = new SqlParameter[]{
				new SqlParameter( "@SysID" , SqlDbType.UniqueIdentifier  ,16 ),
				new SqlParameter( "@ModifyBy" , SqlDbType.NVarChar  ,50 )
			};
			
			// Both values are assigned directly rather than through the ToString test used in Add
			// and Update.
			oParaArray[0].Value = model.SysID;
			oParaArray[1].Value = model.ModifyBy;

            // Calling this again on an already disabled row still returns true, because the Where
            // clause does not check RowStatus.
            return DBHelpSQL.ExecSQL(oStrSql.ToString() , oParaArray ) > 0;
		}
		
		/// <summary>
		/// 删除一条数据（物理删除）
		/// </summary>
		public bool Remove( Guid? sysID ) {
            // Physically deletes the row by key regardless of RowStatus, so it also removes rows
            // that Delete has already disabled. Returns false when no row has that SysID.
            StringBuilder oStrSql = new StringBuilder();
            oStrSql.Append(" Delete Spt_HandCardBill  " );
			oStrSql.Append(" Where SysID = @SysID");
			SqlParameter[] oParaArray = new SqlParameter[]{
				new SqlParameter( "@SysID" , SqlDbType.UniqueIdentifier  ,16 )			
			};
			oParaArray[0].Value = sysID;

            return DBHelpSQL.ExecSQL(oStrSql.ToString() , oParaArray ) > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public SptHandCardBillInfo GetModel( Guid? sysID ) {

			// The fragment starts with And because the private GetModelList appends it after
			// GetWhereSQL's Where clause. The column is table-qualified because three tables are
			// joined.
			StringBuilder oStrSql=new StringBuilder();
            oStrSql.Append(" And Spt_HandCardBill.SysID = @SysID " );
			SqlParameter[] oParaArray = new SqlParameter[]{
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			oParaArray[0].Value = sysID;

            // The empty sort string falls back to GetOrderSQL. Because the query joins hand card
            // and card type and keeps only enabled rows, this returns null for a disabled bill or
            // for one whose card or card type row is missing, even in cases where Exists returns
            // true.
            List<SptHandCardBillInfo> listEntity = GetModelList(oStrSql.ToString() , "" , oParaArray);
            if ( listEntity.Count > 0 ) {
                return listEntity[0];
            } else { 
                return null;
            }
		}

        /// <summary>
        /// 得到一个实体列表
        /// </summary>
        public List<SptHandCardBillInfo> GetModelAll() {
            // No filter, sort or parameters are passed, so this returns every enabled bill that
            // joins to a card and card type, newest StartTime first, with no paging.
            return GetModelList("", "", null);
        }

        /// <summary>
		/// 得到一个实体列表
		/// </summary>
        public List<SptHandCardBillInfo> GetModelList( List<HTQueryInfo> listQuery , List<HTSortInfo> listSort ) {
            StringBuilder oStrSqlWhere = new StringBuilder();
            StringBuilder oStrSqlOrder = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();

            // Analyse fills the where builder, the order builder and the parameter list from the
            // query and sort descriptions. The where text must fit after the fixed Where clause,
            // and the order text must not contain Order By, since the private overload adds that
            // keyword itself.
            DALQuerySort.Analyse(listQuery, listSort , oStrSqlWhere, oStrSqlOrder, listSqlParameter);

            return GetModelList( oStrSqlWhere.ToString() , oStrSqlOrder.ToString() , listSqlParameter.ToArray());
		}

        /// <summary>
        /// 得到总记录数
        /// </summary>
        public int GetModelCount( List<HTQueryInfo> listQuery ) {
            StringBuilder oStrSqlWhere = new StringBuilder();
            StringBuilder oStrSqlOrder = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();

            // This overload of Analyse takes no sort list, because a count needs only the filter
            // and its parameters.
            DALQuerySort.Analyse(listQuery, oStrSqlWhere, listSqlParameter);

            return GetModelCount(oStrSqlWhere.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// 得到一个实体列表
        /// </summary>
        public List<SptHandCardBillInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery , List<HTSortInfo> listSort ) {
            StringBuilder oStrSqlWhere = new StringBuilder();
            StringBuilder oStrSqlOrder = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();

            // Same translation as the unpaged overload; the resulting text and parameters then go
            // into the Row_Number paging query.
            DALQuerySort.Analyse(listQuery, listSort , oStrSqlWhere, oStrSqlOrder, listSqlParameter);

            return GetModelList(nPageIndex, nPageSize, oStrSqlWhere.ToString() , oStrSqlOrder.ToString() , listSqlParameter.ToArray());
        }

        /// <summary>
		/// 得到一个实体列表
		/// </summary>
        private List<SptHandCardBillInfo> GetModelList( string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null ) {
			// Concatenates the select list, the joined tables and the fixed filters, then the
			// caller's fragment, then either the caller's order or the default
			// newest-StartTime-first order.
			StringBuilder oStrSqlSelect = new StringBuilder();
			oStrSqlSelect.Append( GetSelectSQL() );
            oStrSqlSelect.Append( GetFromSQL() );
            oStrSqlSelect.Append( GetWhereSQL() );
			if ( strWhere.Trim() != "" ) {
				oStrSqlSelect.Append( " " + strWhere );
			}
			if ( strSort.Trim()!="" ) {
				// The Order By keyword is added here, so strSort holds only the column list, while
				// GetOrderSQL returns text that already includes the keyword.
				oStrSqlSelect.Append( " Order By " + strSort );
			} else {
                oStrSqlSelect.Append(GetOrderSQL());
			}

			// Only the first table of the returned DataSet is read. Rows are looked up by column
			// name in TransData, so every column TransData and its private overload read must
			// appear in GetSelectSQL, or DataRow indexing throws.
			DataSet oDataSet = DBHelpSQL.GetData( oStrSqlSelect.ToString() , sqlParameters );
            List<SptHandCardBillInfo> listEntity = new List<SptHandCardBillInfo>();
			foreach ( DataRow oDataRow in oDataSet.Tables[0].Rows ) {
                listEntity.Add( TransData( oDataRow) );
			}
            return listEntity;
		}

        /// <summary>
		/// 得到总记录数
		/// </summary>
        private int GetModelCount( string strWhere = "" , SqlParameter[] sqlParameters = null ) {
			// Uses the same From and Where pieces as the list query, so the count equals the
			// number of rows the unpaged list returns for the same filter, without any ordering.
			StringBuilder oStrSql=new StringBuilder();
			oStrSql.Append( " Select Count(1) As RecordCount " );
            oStrSql.Append( GetFromSQL() );
            oStrSql.Append(GetWhereSQL());

            if (strWhere.Trim() != "")
            {
				oStrSql.Append( " " + strWhere );
			}
            object oj = DBHelpSQL.GetObject(oStrSql.ToString(), sqlParameters);
            // The cast unboxes directly, which works because SQL Server's Count returns an int.
            return (int)oj;
		}
        
        /// <summary>
        /// 得到一个实体列表
        /// </summary>
        private List<SptHandCardBillInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere , string strSort , SqlParameter[] sqlParameters = null ) {
            // Pages through a derived table. The inner query numbers the matching bills with
            // Row_Number in the requested order and keeps the first nPageIndex * nPageSize. The
            // outer query joins those SysIDs back to full rows and drops those at or below the
            // previous page's end. nPageIndex is 1-based: page 3 of size 20 gives Top 60 inside
            // and RowIndex > 40 outside, returning rows 41 to 60.
            StringBuilder oStrSqlSelect = new StringBuilder();
            oStrSqlSelect.Append( GetSelectSQL() );
            oStrSqlSelect.Append( GetFromSQL() );
            // The derived table is added with a leading comma onto the From list appended just
            // above, making it a fourth source beside the three joined tables.
            oStrSqlSelect.Append(" ,( Select Top " + ( nPageIndex * nPageSize ).ToString() );
            // Row_Number needs an Order By, so an empty strSort falls back to GetOrderSQL.
            oStrSqlSelect.Append(" Spt_HandCardBill.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex " );
            oStrSqlSelect.Append( GetFromSQL() );
            oStrSqlSelect.Append(GetWhereSQL());
            // The caller's filter and its parameters apply only inside the derived table. The
            // outer query reaches the same rows through the SysID match rather than repeating the
            // filter.
            if ( strWhere.Trim() != "" ) {
                oStrSqlSelect.Append(" " + strWhere);
            }
            // Top inside a derived table needs an Order By to decide which rows are kept. Ordering
            // by RowIndex keeps the first rows of the requested sort.
            oStrSqlSelect.Append( " Order By RowIndex " );
            oStrSqlSelect.Append( " ) TabA " );
            // The outer Where repeats the fixed join and enabled conditions for the outer copies
            // of the three tables.
            oStrSqlSelect.Append( GetWhereSQL() );
            oStrSqlSelect.Append(" And Spt_HandCardBill.SysID = TabA.SysID " );
            // With nPageIndex 1 the bound is 0, so the first page starts at row 1. With nPageIndex
            // 0 the inner query becomes Top 0 and the list comes back empty.
            oStrSqlSelect.Append(" And TabA.RowIndex > " + ( (nPageIndex-1) * nPageSize ).ToString() );
            // The final order follows RowIndex, which reproduces the requested sort within the
            // page.
            oStrSqlSelect.Append(" Order By TabA.RowIndex ");
                
            DataSet oDataSet = DBHelpSQL.GetData(oStrSqlSelect.ToString(), sqlParameters);
            List<SptHandCardBillInfo> listEntity = new List<SptHandCardBillInfo>();
            foreach ( DataRow oDataRow in oDataSet.Tables[0].Rows ) {
                listEntity.Add( TransData( oDataRow) );
            }
            return listEntity;
        }

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public SptHandCardBillInfo TransData( DataRow drRow ) {
            // Builds a model from a row of the shared select. Each typed column is parsed only
            // when its text is non-empty; a DBNull cell's ToString is empty, so a NULL column
            // leaves the property at its default.
            SptHandCardBillInfo 	oSptHandCardBillInfo = new SptHandCardBillInfo();

            if ( drRow[ "SysID" ].ToString() != "" ) {
				// Values are converted by round-tripping through strings. DateTime.Parse and
				// decimal.Parse use the current culture, so they depend on text produced by
				// ToString under that same culture.
				oSptHandCardBillInfo.SysID = Guid.Parse( drRow[ "SysID" ].ToString() ); 
			}
			if ( drRow[ "RowStatus" ].ToString() != "" ) {
				oSptHandCardBillInfo.RowStatus = int.Parse( drRow[ "RowStatus" ].ToString() ); 
			}
			if ( drRow[ "RowUDTime" ].ToString() != "" ) {
				oSptHandCardBillInfo.RowUDTime = DateTime.Parse( drRow[ "RowUDTime" ].ToString() ); 
			}
			if ( drRow[ "HandCard" ].ToString() != "" ) {
				oSptHandCardBillInfo.HandCard = Guid.Parse( drRow[ "HandCard" ].ToString() ); 
			}
			if ( drRow[ "BillStatus" ].ToString() != "" ) {
				oSptHandCardBillInfo.BillStatus = int.Parse( drRow[ "BillStatus" ].ToString() ); 
			}
			if ( drRow[ "StartTime" ].ToString() != "" ) {
				oSptHandCardBillInfo.StartTime = DateTime.Parse( drRow[ "StartTime" ].ToString() ); 
			}
			if ( drRow[ "EndTime" ].ToString() != "" ) {
				oSptHandCardBillInfo.EndTime = DateTime.Parse( drRow[ "EndTime" ].ToString() ); 
			}
			if ( drRow[ "BillValue" ].ToString() != "" ) {
				oSptHandCardBillInfo.BillValue = decimal.Parse( drRow[ "BillValue" ].ToString() ); 
			}
			if ( drRow[ "Emp" ].ToString() != "" ) {
				oSptHandCardBillInfo.Emp = Guid.Parse( drRow[ "Emp" ].ToString() ); 
			}
			if ( drRow[ "SysApp" ].ToString() != "" ) {
				oSptHandCardBillInfo.SysApp = Guid.Parse( drRow[ "SysApp" ].ToString() ); 
			}
			if ( drRow[ "CashMoney" ].ToString() != "" ) {
				oSptHandCardBillInfo.CashMoney = decimal.Parse( drRow[ "CashMoney" ].ToString() ); 
			}
			// String columns are copied without a test: NULL becomes an empty string, so the model
			// holds the same value for NULL and for an empty column.
			oSptHandCardBillInfo.BillRecordNo = drRow[ "BillRecordNo" ].ToString();
			oSptHandCardBillInfo.PayRecordNo = drRow[ "PayRecordNo" ].ToString();
			if ( drRow[ "TicketBill" ].ToString() != "" ) {
				oSptHandCardBillInfo.TicketBill = Guid.Parse( drRow[ "TicketBill" ].ToString() ); 
			}
			if ( drRow[ "Venue" ].ToString() != "" ) {
				oSptHandCardBillInfo.Venue = Guid.Parse( drRow[ "Venue" ].ToString() ); 
			}
			// Project is selected and read here, but neither Add nor Update writes it.
			if ( drRow[ "Project" ].ToString() != "" ) {
				oSptHandCardBillInfo.Project = Guid.Parse( drRow[ "Project" ].ToString() ); 
			}
			if ( drRow[ "Part" ].ToString() != "" ) {
				oSptHandCardBillInfo.Part = Guid.Parse( drRow[ "Part" ].ToString() ); 
			}
			if ( drRow[ "Shop" ].ToString() != "" ) {
				oSptHandCardBillInfo.Shop = Guid.Parse( drRow[ "Shop" ].ToString() ); 
			}
			oSptHandCardBillInfo.Computer = drRow[ "Computer" ].ToString();
			oSptHandCardBillInfo.ComputerIP = drRow[ "ComputerIP" ].ToString();
			oSptHandCardBillInfo.CreateBy = drRow[ "CreateBy" ].ToString();
			if ( drRow[ "CreateDay" ].ToString() != "" ) {
				oSptHandCardBillInfo.CreateDay = DateTime.Parse( drRow[ "CreateDay" ].ToString() ); 
			}
			oSptHandCardBillInfo.ModifyBy = drRow[ "ModifyBy" ].ToString();
			if ( drRow[ "ModifyDay" ].ToString() != "" ) {
				oSptHandCardBillInfo.ModifyDay = DateTime.Parse( drRow[ "ModifyDay" ].ToString() ); 
			}
			oSptHandCardBillInfo.Remark = drRow[ "Remark" ].ToString();
			// The private overload then fills the card and card type fields. It reads columns that
			// exist only because GetSelectSQL selects them from the joined tables.
			TransData( oSptHandCardBillInfo , drRow );
            return oSptHandCardBillInfo;
        }
        #endregion

        #region 函数 自定义扩展
        /// <summary>
        /// 得到一个实体列表 根据编号
        /// </summary>
        public List<SptHandCardBillInfo> GetModelListByRecordNo(string strBillRecordNo)
        {
            // Returns every enabled bill with the given record number, newest StartTime first. The
            // list can hold more than one bill and is empty when none match.
            StringBuilder oStrSqlWhere = new StringBuilder();
            oStrSqlWhere.Append(" And Spt_HandCardBill.BillRecordNo = @BillRecordNo ");
            SqlParameter[] oParaArray = new SqlParameter[] { 
				new SqlParameter("@BillRecordNo", System.Data.SqlDbType.VarChar, 50)			};

            oParaArray[0].Value = strBillRecordNo;
            return GetModelList(oStrSqlWhere.ToString(), "", oParaArray);
        }

        /// <summary>
        ///  根据手牌编号查找最新一条，发放状态的单据
        /// </summary>
        public SptHandCardBillInfo GetModelByHandCard(Guid? sysIDHandCard)
        {
            StringBuilder oStrSqlWhere = new StringBuilder();
            oStrSqlWhere.Append(" And Spt_HandCardBill.HandCard = @HandCardSysID ");
            // The Dispatch status is written into the SQL as an integer literal, like the
            // RowStatus filter.
            oStrSqlWhere.Append(" And Spt_HandCardBill.BillStatus = " + Convert.ToInt32(HTHandCardBillStatus.Dispatch).ToString());
            SqlParameter[] oParaArray = new SqlParameter[] { 
				new SqlParameter("@HandCardSysID", System.Data.SqlDbType.UniqueIdentifier, 16)			};

            oParaArray[0].Value = sysIDHandCard;
            // With the default StartTime-descending order, FirstOrDefault picks the most recently
            // started dispatched bill for that card, or null if there is none.
            return GetModelList(oStrSqlWhere.ToString(), "", oParaArray).FirstOrDefault();
        }

        /// <summary>
        /// 获取实体的缓存设置
        /// </summary>
        private CacheItemPolicy GetSptHandCardBillInfoPolicy()
        {
            // Asks DBHelpSQL for a policy keyed on the three table names that this class's queries
            // join, so a change to a card type, a card or a bill can be tied to the same cache
            // entry.
            return DBHelpSQL.GetCacheItemPolicy(
                new List<string>() { 
                    "Spt_HandCardType" ,
                    "Spt_HandCard" ,
                    "Spt_HandCardBill" 
                });
        }

        /// <summary>
        /// 获取用户自定义
        /// </summary>
        private void TransData( SptHandCardBillInfo model , DataRow drRow ) {
            // Reads the joined columns at the end of GetSelectSQL. CardType is parsed only when
            // non-empty, while the four text fields get an empty string for NULL.
            if ( drRow[ "CardType" ].ToString() != "" ) {
                model.CardType = Guid.Parse( drRow[ "CardType" ].ToString() );
            }
            model.CardTypeName = drRow["CardTypeName"].ToString();
            model.CardNo = drRow["CardNo"].ToString();
            model.CardShowNo = drRow["CardShowNo"].ToString();
            model.CardSN = drRow["CardSN"].ToString();
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry links a key used by query descriptions to a fully qualified column, so a
            // filter can target the hand card or card type tables as well as the bill. Locker is
            // filterable even though it is not in the select list.
            return new List<HTQueryField>(){
                new HTQueryField( "ModifyDay", "Spt_HandCardBill.ModifyDay", HTQueryFieldType.DateTime,"操作时间","yyyy-MM-dd"),
                new HTQueryField("StartTime", "Spt_HandCardBill.StartTime", HTQueryFieldType.DateTime,"发放时间","yyyy-MM-dd"),
                new HTQueryField("EndTime", "Spt_HandCardBill.EndTime", HTQueryFieldType.DateTime,"回收时间","yyyy-MM-dd"),
                new HTQueryField("BillStatus", "Spt_HandCardBill.BillStatus", HTQueryFieldType.Int,"状态",""),
                new HTQueryField("CardTypeName", "Spt_HandCardType.CardTypeName", HTQueryFieldType.String, "手牌类型"),
                new HTQueryField("CardNo", "Spt_HandCard.CardNo", HTQueryFieldType.String, "手牌号"),
                new HTQueryField("CardShowNo", "Spt_HandCard.CardShowNo", HTQueryFieldType.String, "手牌显示号码"),
                new HTQueryField("CardSN", "Spt_HandCard.CardSN", HTQueryFieldType.String, "卡SN"),
                new HTQueryField("Locker", "Spt_HandCard.Locker", HTQueryFieldType.String, "物柜号"),
                new HTQueryField("CreateBy", "Spt_HandCardBill.CreateBy", HTQueryFieldType.String,"创建人"),
                new HTQueryField("ModifyBy", "Spt_HandCardBill.ModifyBy", HTQueryFieldType.String,"修改人"),
                new HTQueryField( "Remark", "Spt_HandCardBill.Remark", HTQueryFieldType.String, "备注")
            };
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Only StartTime and ModifyDay are offered for sorting, both bill columns; StartTime
            // is also the column of the default order.
            return new List<HTSortField>(){
                new HTSortField( "StartTime" , "Spt_HandCardBill.StartTime", "发放时间"),
                new HTSortField( "ModifyDay" , "Spt_HandCardBill.ModifyDay", "操作时间")
            };
        }

        /// <summary>
        /// 获取Select的部分sql
        /// </summary>
        private string GetSelectSQL()
        {
            // Column order here does not matter to TransData, which reads by name, but every name
            // it reads must be present. The last five columns come from the joined card and card
            // type tables.
            StringBuilder oStrSql = new StringBuilder();
            oStrSql.Append(" Select ");
            oStrSql.Append(" Spt_HandCardBill.SysID ");
            oStrSql.Append(" ,Spt_HandCardBill.RowStatus ");
            oStrSql.Append(" ,Spt_HandCardBill.RowUDTime ");
            oStrSql.Append(" ,Spt_HandCardBill.HandCard ");
            oStrSql.Append(" ,Spt_HandCardBill.BillStatus ");
            oStrSql.Append(" ,Spt_HandCardBill.StartTime ");
            oStrSql.Append(" ,Spt_HandCardBill.EndTime ");
            oStrSql.Append(" ,Spt_HandCardBill.BillValue ");
            oStrSql.Append(" ,Spt_HandCardBill.Emp ");
            oStrSql.Append(" ,Spt_HandCardBill.SysApp ");
            oStrSql.Append(" ,Spt_HandCardBill.CashMoney ");
            oStrSql.Append(" ,Spt_HandCardBill.BillRecordNo ");
            oStrSql.Append(" ,Spt_HandCardBill.PayRecordNo ");
            oStrSql.Append(" ,Spt_HandCardBill.TicketBill ");
            oStrSql.Append(" ,Spt_HandCardBill.Venue ");
            oStrSql.Append(" ,Spt_HandCardBill.Project ");
            oStrSql.Append(" ,Spt_HandCardBill.Part ");
            oStrSql.Append(" ,Spt_HandCardBill.Shop ");
            oStrSql.Append(" ,Spt_HandCardBill.Computer ");
            oStrSql.Append(" ,Spt_HandCardBill.ComputerIP ");
            oStrSql.Append(" ,Spt_HandCardBill.CreateBy ");
            oStrSql.Append(" ,Spt_HandCardBill.CreateDay ");
            oStrSql.Append(" ,Spt_HandCardBill.ModifyBy ");
            oStrSql.Append(" ,Spt_HandCardBill.ModifyDay ");
            oStrSql.Append(" ,Spt_HandCardBill.Remark ");
            oStrSql.Append(" ,Spt_HandCard.CardType ");
            oStrSql.Append(" ,Spt_HandCardType.CardTypeName ");
            oStrSql.Append(" ,Spt_HandCard.CardNo ");
            oStrSql.Append(" ,Spt_HandCard.CardShowNo ");
            oStrSql.Append(" ,Spt_HandCard.CardSN ");
            return oStrSql.ToString();
        }

        /// <summary>
        /// 获取From的部分sql
        /// </summary>
        private string GetFromSQL()
        { 
            StringBuilder oStrSql = new StringBuilder();
            // Comma-separated tables form a cross product that GetWhereSQL narrows with its join
            // conditions, so this piece is only valid when followed by GetWhereSQL.
            oStrSql.Append( " From Spt_HandCardBill ,Spt_HandCardType ,Spt_HandCard " );
            return oStrSql.ToString();
        }

        /// <summary>
        /// 获取Where的部分sql
        /// </summary>
        private string GetWhereSQL() { 
            StringBuilder oStrSql = new StringBuilder();
            // These join conditions act as inner joins: a bill whose HandCard, or whose card's
            // CardType, has no matching row is left out. Only Spt_HandCardBill.RowStatus is
            // filtered, so rows of the card and card type tables are not checked for status.
            oStrSql.Append(" Where Spt_HandCardBill.HandCard = Spt_HandCard.SysID ");
            oStrSql.Append(" And Spt_HandCard.CardType = Spt_HandCardType.SysID ");
            // Every fragment appended after this text starts with And, because this clause has
            // already opened the Where.
            oStrSql.Append(" And Spt_HandCardBill.RowStatus = " + Convert.ToInt32(HTRowStatus.Enabled).ToString());
            return oStrSql.ToString();
        }

        /// <summary>
        /// 获取Order的部分sql
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder oStrSql = new StringBuilder();
            // The default order is newest StartTime first. It carries its own Order By keyword,
            // which is why callers use it in place of " Order By " + strSort rather than after it.
            oStrSql.Append(" Order By Spt_HandCardBill.StartTime Desc ");
            return oStrSql.ToString();
        }
        #endregion
    }
}
