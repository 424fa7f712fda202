/*
 * Maps rows of BS_BillDetail to BSBillDetailInfo objects and back, using SQL Server text commands
 * run through DBHelpSQL. Writes go straight to BS_BillDetail: Add inserts a row marked Normal,
 * Update rewrites most columns by SysID, Delete sets RowStatus to Delete, and Remove deletes the
 * row outright. Reads are built from the same private pieces (GetSelectSQL, GetFromSQL,
 * GetWhereSQL, GetOrderSQL), which join each detail to its BS_BillMaster row and its Mng_App row
 * and keep only Normal rows; TransData then turns each DataRow into a model. The public query
 * methods pass HTQueryInfo and HTSortInfo lists through DALQuerySort.Analyse to get a Where
 * fragment, an Order By fragment and parameters, which the private GetModelList and GetModelCount
 * overloads append. Exists also filters on Normal, but it does not join to the master table.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;

using MIROVIA.DBUtility;
using MIROVIA.Model;
using MIROVIA.IDAL;

using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// BSBillDetailInfo
    /// </summary>  
    [DBInfo("BS_BillDetail")]
    public class DALBSBillDetail : IDALBSBillDetail
    {
        #region IDALBSBillDetail 成员

        /// <summary>
        /// 检查该对象是否已存在
        /// </summary>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            //数据库特定
            StringBuilder strSql = new StringBuilder();
            // Counts the rows with this SysID that are still Normal, so a logically deleted row
            // makes Exists false. Unlike the list queries, this does not require a matching
            // BS_BillMaster row.
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From BS_BillDetail");
            // The status is written into the SQL text as an integer literal taken from the enum,
            // not sent as a parameter.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = 
            {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = sysID;
    
			return DBHelpSQL.Exists(strSql.ToString(),parameters);
		}	
        #endregion  BasicMethod

        #region IDALBSBillDetail 成员

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(BSBillDetailInfo model)
        {
            //数据库特定
            StringBuilder strSql = new StringBuilder();
            // The column list here and the value list below must stay in the same order. Project
            // is not among the inserted columns, so Add never writes it.
            strSql.Append(" Insert Into BS_BillDetail( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Bill ");
            strSql.Append(" ,BillTime ");
            strSql.Append(" ,BillType ");
            strSql.Append(" ,BillValue ");
            strSql.Append(" ,BillInfo ");
            strSql.Append(" ,CostValue ");
            strSql.Append(" ,DiscountValue ");
            strSql.Append(" ,PresentValue ");
            strSql.Append(" ,RealValue ");
            strSql.Append(" ,SysApp ");
            strSql.Append(" ,LinkDetail ");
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
            strSql.Append(" ,@BillTime ");
            strSql.Append(" ,@BillType ");
            strSql.Append(" ,@BillValue ");
            strSql.Append(" ,@BillInfo ");
            strSql.Append(" ,@CostValue ");
            strSql.Append(" ,@DiscountValue ");
            strSql.Append(" ,@PresentValue ");
            strSql.Append(" ,@RealValue ");
            strSql.Append(" ,@SysApp ");
            strSql.Append(" ,@LinkDetail ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // Every new row starts as Normal, so Exists and the list queries can see it as soon as
            // the insert completes.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // RowUDTime, CreateDay and ModifyDay all take the database server's GetDate() in that
            // order, so any dates set on the model for these columns are ignored on insert.
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");
			
			// The Value assignments below address this array by position, so parameters[i] must be
			// the i-th entry here; inserting a parameter means renumbering every later index.
			SqlParameter[] parameters = 
            {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Bill", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@BillTime", SqlDbType.DateTime),
                new SqlParameter("@BillType", SqlDbType.Int,4),
                new SqlParameter("@BillValue", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@BillInfo", SqlDbType.NVarChar,100),
                new SqlParameter("@CostValue", SqlDbType.Money,8),
                new SqlParameter("@DiscountValue", SqlDbType.Money,8),
                new SqlParameter("@PresentValue", SqlDbType.Money,8),
                new SqlParameter("@RealValue", SqlDbType.Money,8),
                new SqlParameter("@SysApp", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@LinkDetail", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Computer", SqlDbType.VarChar,50),
                new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
                new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
                new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                new SqlParameter("@Remark", SqlDbType.NVarChar,200)
            };

            // For a Guid? with no value, Nullable ToString returns "", so a missing SysID is sent
            // as DBNull and a present one is sent as is. The same test is repeated for each field.
            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.Bill.ToString() != "")
            {
                parameters[1].Value = model.Bill;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.BillTime.ToString() != "")
            {
                parameters[2].Value = model.BillTime;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.BillType.ToString() != "")
            {
                parameters[3].Value = model.BillType;
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.BillValue.ToString() != "")
            {
                parameters[4].Value = model.BillValue;
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            // For a string field, an empty string also yields "", so an empty BillInfo is stored
            // as NULL rather than as ''. Computer, ComputerIP, CreateBy, ModifyBy and Remark are
            // handled the same way.
            if (model.BillInfo.ToString() != "")
            {
                parameters[5].Value = model.BillInfo;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }
            // A zero amount turns into the non-empty string "0", so it is stored as 0. Only a
            // missing value becomes NULL.
            if (model.CostValue.ToString() != "")
            {
                parameters[6].Value = model.CostValue;
            }
            else
            {
                parameters[6].Value = DBNull.Value;
            }
            if (model.DiscountValue.ToString() != "")
            {
                parameters[7].Value = model.DiscountValue;
            }
            else
            {
                parameters[7].Value = DBNull.Value;
            }
            if (model.PresentValue.ToString() != "")
            {
                parameters[8].Value = model.PresentValue;
            }
            else
            {
                parameters[8].Value = DBNull.Value;
            }
            if (model.RealValue.ToString() != "")
            {
                parameters[9].Value = model.RealValue;
            }
            else
            {
                parameters[9].Value = DBNull.Value;
            }
            if (model.SysApp.ToString() != "")
            {
                parameters[10].Value = model.SysApp;
            }
            else
            {
                parameters[10].Value = DBNull.Value;
            }
            if (model.LinkDetail.ToString() != "")
            {
                parameters[11].Value = model.LinkDetail;
            }
            else
            {
                parameters[11].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[12].Value = model.Part;
            }
            else
            {
                parameters[12].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[13].Value = model.Shop;
            }
            else
            {
                parameters[13].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[14].Value = model.Computer;
            }
            else
            {
                parameters[14].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[15].Value = model.ComputerIP;
            }
            else
            {
                parameters[15].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[16].Value = model.CreateBy;
            }
            else
            {
                parameters[16].Value = DBNull.Value;
            }

            if (model.ModifyBy.ToString() != "")
            {
                parameters[17].Value = model.ModifyBy;
            }
            else
            {
                parameters[17].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[18].Value = model.Remark;
            }
            else
            {
                parameters[18].Value = DBNull.Value;
            }

			// ExecSQL's affected-row count is discarded, so Add does not report whether a row was
			// written.
			DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BSBillDetailInfo model)
		{
            //数据库特定
            StringBuilder strSql = new StringBuilder();
			// The Set list leaves out Part, Project, CreateBy, CreateDay and RowStatus, so those
			// columns keep their stored values. A listed field that is missing on the model
			// overwrites its column with NULL instead of leaving it unchanged.
			strSql.Append(" Update BS_BillDetail Set ");
            strSql.Append(" Bill = @Bill ");
            strSql.Append(" ,BillTime = @BillTime ");
            strSql.Append(" ,BillType = @BillType ");
            strSql.Append(" ,BillValue = @BillValue ");
            strSql.Append(" ,BillInfo = @BillInfo ");
            strSql.Append(" ,CostValue = @CostValue ");
            strSql.Append(" ,DiscountValue = @DiscountValue ");
            strSql.Append(" ,PresentValue = @PresentValue ");
            strSql.Append(" ,RealValue = @RealValue ");
            strSql.Append(" ,SysApp = @SysApp ");
            strSql.Append(" ,LinkDetail = @LinkDetail ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");			
			// Both timestamps come from the server clock. CreateDay is left untouched so the
			// creation date survives edits.
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyDay = GetDate() ");
			// The row is matched on SysID alone and RowStatus is not checked, so a logically
			// deleted row is also rewritten.
			strSql.Append(" Where SysID = @SysID");

            // This array has no @Part or @CreateBy, so from index 12 onward the positions differ
            // from Add. For example, Shop is index 12 here but index 13 in Add.
            SqlParameter[] parameters = 
            {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Bill", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@BillTime", SqlDbType.DateTime),
                new SqlParameter("@BillType", SqlDbType.Int,4),
                new SqlParameter("@BillValue", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@BillInfo", SqlDbType.NVarChar,100),
                new SqlParameter("@CostValue", SqlDbType.Money,8),
                new SqlParameter("@DiscountValue", SqlDbType.Money,8),
                new SqlParameter("@PresentValue", SqlDbType.Money,8),
                new SqlParameter("@RealValue", SqlDbType.Money,8),
                new SqlParameter("@SysApp", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@LinkDetail", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@Computer", SqlDbType.VarChar,50),
                new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
                new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                new SqlParameter("@Remark", SqlDbType.NVarChar,200)
            };

            if (model.SysID.ToString() != "")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.Bill.ToString() != "")
            {
                parameters[1].Value = model.Bill;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.BillTime.ToString() != "")
            {
                parameters[2].Value = model.BillTime;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.BillType.ToString() != "")
            {
                parameters[3].Value = model.BillType;
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.BillValue.ToString() != "")
            {
                parameters[4].Value = model.BillValue;
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.BillInfo.ToString() != "")
            {
                parameters[5].Value = model.BillInfo;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }
            if (model.CostValue.ToString() != "")
            {
                parameters[6].Value = model.CostValue;
            }
            else
            {
                parameters[6].Value = DBNull.Value;
            }
            if (model.DiscountValue.ToString() != "")
            {
                parameters[7].Value = model.DiscountValue;
            }
            else
            {
                parameters[7].Value = DBNull.Value;
            }
            if (model.PresentValue.ToString() != "")
            {
                parameters[8].Value = model.PresentValue;
            }
            else
            {
                parameters[8].Value = DBNull.Value;
            }
            if (model.RealValue.ToString() != "")
            {
                parameters[9].Value = model.RealValue;
            }
            else
            {
                parameters[9].Value = DBNull.Value;
            }
            if (model.SysApp.ToString() != "")
            {
                parameters[10].Value = model.SysApp;
            }
            else
            {
                parameters[10].Value = DBNull.Value;
            }
            if (model.LinkDetail.ToString() != "")
            {
                parameters[11].Value = model.LinkDetail;
            }
            else
            {
                parameters[11].Value = DBNull.Value;
            }
            // Index 12 is @Shop in this array, matching the declaration order above.
            if (model.Shop.ToString() != "")
            {
                parameters[12].Value = model.Shop;
            }
            else
            {
                parameters[12].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[13].Value = model.Computer;
            }
            else
            {
                parameters[13].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[14].Value = model.ComputerIP;
            }
            else
            {
                parameters[14].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[15].Value = model.ModifyBy;
            }
            else
            {
                parameters[15].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[16].Value = model.Remark;
            }
            else
            {
                parameters[16].Value = DBNull.Value;
            }

			// Returns true when at least one row matched the SysID, and false when no row has that
			// SysID.
			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) >0;
		}

		/// <summary>
		/// 删除一条数据(逻辑删除)
		/// </summary>
		/// <returns></returns>
		public bool Delete(BSBillDetailInfo model)
		{
            //数据库特定
            StringBuilder strSql = new StringBuilder();
			// This is a logical delete: the row stays in the table, but its RowStatus changes to
			// Delete. GetWhereSQL and Exists both filter on Normal, so the row then drops out of
			// every read in this class.
			strSql.Append(" Update BS_BillDetail Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
			strSql.Append(" ,RowUDTime = GetDate() ");
			// ModifyBy and ModifyDay are reused to record who deleted the row and when.
			strSql.Append(" ,ModifyBy = @ModifyBy ");//删除人
            strSql.Append(" ,ModifyDay = GetDate() ");//删除日期
			strSql.Append(" Where SysID = @SysID"); 
			SqlParameter[] parameters = 
            {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)                    
            };

			// Unlike Add and Update, these values are assigned directly, without the empty-string
			// test that maps missing values to DBNull.
			parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            
			// Since the Where clause ignores RowStatus, deleting an already deleted row matches
			// again and still returns true.
			return DBHelpSQL.ExecSQL(strSql.ToString(), parameters)>0;
		}
		
		/// <summary>
		/// 物理删除一条数据
		/// </summary>
        public bool Remove(Guid? sysID)
		{
            //数据库特定
            StringBuilder strSql = new StringBuilder();
            // The row is physically removed whatever its RowStatus, so this also clears rows that
            // Delete has already marked.
            strSql.Append(" Delete BS_BillDetail  ");
			strSql.Append(" Where SysID = @SysID"); 
			SqlParameter[] parameters = 
            {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			
			};
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public BSBillDetailInfo GetModel(Guid? sysID)
		{
            //数据库特定
            StringBuilder strSql = new StringBuilder();
			// The fragment starts with And because GetModelList appends it after the Where clause
			// from GetWhereSQL. The row must therefore also be Normal and have a master row to be
			// found.
			strSql.Append(" And BS_BillDetail.SysID = @SysID ");//唯一性
			SqlParameter[] parameters = 
            {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			
			};
            parameters[0].Value = sysID;

            // An empty sort string selects the default order. The first row is returned, or null
            // when nothing matches.
            List<BSBillDetailInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            return null;
		}

        /// <summary>
        /// 获得数据列表(比DataSet快)
        /// </summary>
        public List<BSBillDetailInfo> GetModelAll()
        {
            // No filter is passed, so the result is every Normal detail that has a master row,
            // sorted by master RecordNo and then BillTime.
            return GetModelList();
        }

        /// <summary>
        /// 获得数据列表(比DataSet快)
        /// </summary>
        public List<BSBillDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Analyse appends into these builders and this list, which is why they are created
            // empty and passed in rather than returned.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listDataParameter = new List<SqlParameter>(); 
            //--加工分析
            DALQuerySort.Analyse(listQuery,listSort, strWhere, strSort,listDataParameter);
            //--获取数据
            return GetModelList(strWhere.ToString(), strSort.ToString(), listDataParameter.ToArray());
        } 

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            // This calls the Analyse overload without sort lists, because a count needs no
            // ordering.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listDataParameter = new List<SqlParameter>(); 
            //--加工分析
            DALQuerySort.Analyse(listQuery, strWhere, listDataParameter);
            //--获取数量
            return GetModelCount(strWhere.ToString(), listDataParameter.ToArray());
        }

        /// <summary>
        /// 获得前几行数据(比DataSet快)
        /// </summary>
        public List<BSBillDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // nPageIndex is 1-based. The private overload computes the page window from it, as
            // traced there.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listDataParameter = new List<SqlParameter>();
            //--加工分析
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listDataParameter);
            //--获取数据
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listDataParameter.ToArray());
        } 

        /// <summary>
        /// 获得数据列表(比DataSet快)
        /// </summary>
        private List<BSBillDetailInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // The SQL is assembled in a fixed order: select list, From with joins, Where with the
            // join condition and Normal filter, then the caller's fragment, then the ordering. A
            // non-empty strWhere must therefore begin with a connective such as And.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            //排序
            if (strSort.Trim() != "")
            {
                // strSort holds only the column list; the Order By keyword is added here.
                strSql.Append(" Order By " + strSort);
            }
            else//默认排序
            {
                // GetOrderSQL supplies its own Order By keyword. It sorts by master RecordNo and
                // then BillTime.
                strSql.Append(GetOrderSQL());
            }
            //
            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<BSBillDetailInfo> listModel = new List<BSBillDetailInfo>();
            // Only the first table of the DataSet is read. The returned list is never null but can
            // be empty.
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }
            return listModel;
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // The count uses the same From and Where as the list query, so for the same filter it
            // equals the number of rows the unpaged GetModelList would return.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Count(1) yields a SQL int, which is why the returned object can be cast to int
            // directly.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 获得前几行数据(比DataSet快)
        /// </summary>
        private List<BSBillDetailInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Paging uses a numbered subquery that is joined back to the full rows by SysID, so
            // each page costs one round trip.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The subquery numbers matching rows with Row_Number in the requested order and keeps
            // only the first nPageIndex*nPageSize. For example, page 3 with size 20 gives Top 60.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // An empty strSort falls back to GetOrderSQL, as in the unpaged list.
            strSql.Append(" BS_BillDetail.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }            
            // An Order By inside a derived table is allowed here because the subquery has a Top
            // clause. It makes Top keep the lowest RowIndex values.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the master join and the Normal filter. The caller's strWhere
            // and its parameters apply only inside TabA, where they already restrict which SysIDs
            // are numbered.
            strSql.Append(GetWhereSQL());            
            strSql.Append(" And BS_BillDetail.SysID = TabA.SysID ");
            // The lower bound drops the earlier pages. For page 3 and size 20 it keeps RowIndex >
            // 40, so rows 41 to 60 are returned. Page 1 gives a bound of 0; page 0 gives Top 0 and
            // an empty list.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Sorting by RowIndex reproduces the order requested in strSort, or the default order,
            // within the page.
            strSql.Append(" Order By TabA.RowIndex ");
            //获取结果
            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<BSBillDetailInfo> listModel = new List<BSBillDetailInfo>();
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }
            return listModel;
        }

        /// <summary>
        /// 数据转换
        /// </summary>
        public BSBillDetailInfo TransData(DataRow drRow)
        {
            // Each column is read as a string. DBNull.ToString() is "", so a NULL column is
            // skipped and the property keeps the default from the constructor, while any other
            // value is parsed. Every column named here must appear in GetSelectSQL, or the DataRow
            // indexer throws.
            BSBillDetailInfo model = new BSBillDetailInfo();
            //
            if (drRow["SysID"].ToString() != "")
            {
                model.SysID = new Guid?(Guid.Parse(drRow["SysID"].ToString()));
            }
            if (drRow["RowStatus"].ToString() != "")
            {
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            if (drRow["RowUDTime"].ToString() != "")
            {
                model.RowUDTime = new Nullable<DateTime>(DateTime.Parse(drRow["RowUDTime"].ToString()));
            }
            if (drRow["Bill"].ToString() != "")
            {
                model.Bill = new Guid?(Guid.Parse(drRow["Bill"].ToString()));
            }
            if (drRow["BillTime"].ToString() != "")
            {
                model.BillTime = new Nullable<DateTime>(DateTime.Parse(drRow["BillTime"].ToString()));
            }
            if (drRow["BillType"].ToString() != "")
            {
                model.BillType = int.Parse(drRow["BillType"].ToString());
            }
            if (drRow["BillValue"].ToString() != "")
            {
                model.BillValue = new Guid?(Guid.Parse(drRow["BillValue"].ToString()));
            }
            // String columns are copied without a test, so a NULL value becomes "" on the model.
            model.BillInfo = drRow["BillInfo"].ToString();
            if (drRow["CostValue"].ToString() != "")
            {
                model.CostValue = decimal.Parse(drRow["CostValue"].ToString());
            }
            if (drRow["DiscountValue"].ToString() != "")
            {
                model.DiscountValue = decimal.Parse(drRow["DiscountValue"].ToString());
            }
            if (drRow["PresentValue"].ToString() != "")
            {
                model.PresentValue = decimal.Parse(drRow["PresentValue"].ToString());
            }
            if (drRow["RealValue"].ToString() != "")
            {
                model.RealValue = decimal.Parse(drRow["RealValue"].ToString());
            }
            if (drRow["SysApp"].ToString() != "")
            {
                model.SysApp = new Guid?(Guid.Parse(drRow["SysApp"].ToString()));
            }
            if (drRow["LinkDetail"].ToString() != "")
            {
                model.LinkDetail = new Guid?(Guid.Parse(drRow["LinkDetail"].ToString()));
            }
            // Project is read back here, although Add and Update never write it.
            if (drRow["Project"].ToString() != "")
            {
                model.Project = new Guid?(Guid.Parse(drRow["Project"].ToString()));
            }
            if (drRow["Part"].ToString() != "")
            {
                model.Part = new Guid?(Guid.Parse(drRow["Part"].ToString()));
            }
            if (drRow["Shop"].ToString() != "")
            {
                model.Shop = new Guid?(Guid.Parse(drRow["Shop"].ToString()));
            }
            model.Computer = drRow["Computer"].ToString();
            model.ComputerIP = drRow["ComputerIP"].ToString();
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            {
                model.CreateDay = new Nullable<DateTime>(DateTime.Parse(drRow["CreateDay"].ToString()));
            }
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            {
                model.ModifyDay = new Nullable<DateTime>(DateTime.Parse(drRow["ModifyDay"].ToString()));
            }
            model.Remark = drRow["Remark"].ToString();
            //
            TransData(model, drRow);
            // Before the model is returned, the private TransData overload has copied BillRecordNo
            // and AppName from the joined tables.
            return model;
        }

        /// <summary>
        /// 通过账单号获取明细列表 2018-03-08
        /// </summary>
        public List<BSBillDetailInfo> GetModelListByRecordNo(string strBillRecordNo)
        {
            // Filters on the master table's RecordNo. All Normal details of that bill come back,
            // and since they share a RecordNo the default order sorts them by BillTime.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And BS_BillMaster.RecordNo = @BillRecordNo ");//主表编号
            SqlParameter[] sqlParameters =
            {
				new SqlParameter("@BillRecordNo", SqlDbType.VarChar,50)
			};
            sqlParameters[0].Value = strBillRecordNo; 
            //返回结果
            return GetModelList(strSql.ToString(), "", sqlParameters);
        }

        /// <summary>
        /// 通过关联键获取一个对象 2018-04-03
        /// </summary>
        public BSBillDetailInfo GetModelByValue(Guid? valueSysID)
        {
            // Matches on BillValue, which is not a key of this table. If several rows match, only
            // the first in default order is returned, and null if none match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" And BS_BillDetail.BillValue = @BillValue ");//关联键
            SqlParameter[] parameters = 
            {
                new SqlParameter("@BillValue", SqlDbType.UniqueIdentifier,16)			
			};
            parameters[0].Value = valueSysID;
            //
            List<BSBillDetailInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            return null;
        }
        #endregion

        #region IHTCache 缓存
        /// <summary>
        /// 缓存策略
        /// </summary>
        private CacheItemPolicy GetBSBillDetailInfoPolicy()
        {
            // The policy is built from both tables that the read queries join, so it depends on
            // changes to either one. The list is handed to DBHelpSQL.GetCacheItemPolicy.
            string[] strRelyTables = new string[] {"BS_BillMaster"
                ,"BS_BillDetail"  
            };
            //
            return DBHelpSQL.GetCacheItemPolicy(new List<string>(strRelyTables));
        }

        #endregion  缓存
        #region 增加映射关系
        /// <summary>
        /// 数据转换
        /// </summary>
        private void TransData(BSBillDetailInfo model,DataRow drRow)
        {
            // BillRecordNo is the alias GetSelectSQL gives to the master RecordNo. AppName comes
            // from the left join and becomes "" when SysApp has no matching Mng_App row.
            model.BillRecordNo = drRow["BillRecordNo"].ToString();//账单号 
            model.AppName = drRow["AppName"].ToString(); 
        }
        #endregion 增加映射关系
        #region DALSQL 条件及排序语句

        /// <summary>
        /// 获取查询项 2018-03-08
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Returns an empty list, so this class declares no query fields.
            return new List<HTQueryField>();
        }

        /// <summary>
        /// 获取排序项 2018-03-08
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Returns an empty list, so this class declares no sort fields.
            return new List<HTSortField>();
        }
        #endregion DALSQL 条件及排序语句
        #region DBInfo 动态SQL相关  

        /// <summary>
        /// 得到select语句
        /// </summary>
        private string GetSelectSQL()
        {
            // The column list must cover every column that either TransData overload reads. Adding
            // a field therefore means changing both this list and TransData.
            StringBuilder strSql = new StringBuilder();
            //数据库特定
            strSql.Append(" Select ");
            strSql.Append(" BS_BillDetail.SysID ");
            strSql.Append(" ,BS_BillDetail.RowStatus ");
            strSql.Append(" ,BS_BillDetail.RowUDTime ");
            strSql.Append(" ,BS_BillDetail.Bill ");
            strSql.Append(" ,BS_BillDetail.BillTime ");
            strSql.Append(" ,BS_BillDetail.BillType ");
            strSql.Append(" ,BS_BillDetail.BillValue ");
            strSql.Append(" ,BS_BillDetail.BillInfo ");
            strSql.Append(" ,BS_BillDetail.CostValue ");
            strSql.Append(" ,BS_BillDetail.DiscountValue ");
            strSql.Append(" ,BS_BillDetail.PresentValue ");
            strSql.Append(" ,BS_BillDetail.RealValue ");
            strSql.Append(" ,BS_BillDetail.SysApp ");
            strSql.Append(" ,BS_BillDetail.LinkDetail ");
            strSql.Append(" ,BS_BillDetail.Project ");
            strSql.Append(" ,BS_BillDetail.Part ");
            strSql.Append(" ,BS_BillDetail.Shop ");
            strSql.Append(" ,BS_BillDetail.Computer ");
            strSql.Append(" ,BS_BillDetail.ComputerIP ");
            strSql.Append(" ,BS_BillDetail.CreateBy ");
            strSql.Append(" ,BS_BillDetail.CreateDay ");
            strSql.Append(" ,BS_BillDetail.ModifyBy ");
            strSql.Append(" ,BS_BillDetail.ModifyDay ");
            strSql.Append(" ,BS_BillDetail.Remark ");
            //数据字段
            strSql.Append(" ,BS_BillMaster.RecordNo As BillRecordNo ");
            // This can be NULL because Mng_App is left-joined. TransData turns NULL into "".
            strSql.Append(" ,Mng_App.AppName ");
            //--
            return strSql.ToString();
        }

        /// <summary>
        /// 得到from语句
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The two tables are listed with a comma and the join condition is in GetWhereSQL. Any
            // query using this From must also append GetWhereSQL, or every detail pairs with every
            // master row.
            strSql.Append(" From BS_BillMaster ,BS_BillDetail ");
            // The left join keeps detail rows whose SysApp is NULL or has no matching Mng_App row.
            strSql.Append(" Left Join Mng_App On BS_BillDetail.SysApp = Mng_App.SysID ");
            return strSql.ToString();
        }

        /// <summary>
        /// 得到where语句
        /// </summary>
        private string GetWhereSQL()
        {
            // The clause opens with Where, so callers append their own conditions starting with
            // And. It keeps only details whose Bill matches a master row and whose status is
            // Normal.
            StringBuilder strSql = new StringBuilder();
            //--主动立即
            strSql.Append(" Where BS_BillDetail.Bill = BS_BillMaster.SysID ");
            //--通用上下文
            strSql.Append(" And BS_BillDetail.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 得到Order语句
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The default order groups details by bill number and sorts them by BillTime within
            // each bill. Paging inserts this string into the Row_Number Over clause.
            strSql.Append(" Order By BS_BillMaster.RecordNo ,BS_BillDetail.BillTime ");
            return strSql.ToString();
        }
        #endregion DBInfo 动态SQL相关 
    }
}
