/*
 * Maps rows of BS_BillSpecialEvt to and from BSBillSpecialEvtInfo objects by building SQL text and
 * handing it, with SqlParameter arrays, to DBHelpSQL. Add, Update, Delete and Remove bind model
 * properties to parameters by array index. Delete only marks a row with a non-active RowStatus,
 * while Remove physically deletes it. Every read goes through the private GetModelList and
 * GetModelCount overloads. These join GetSelectSQL, GetFromSQL and GetWhereSQL with either a
 * caller sort or GetOrderSQL, so reads return only Active rows that have a matching BS_BillMaster
 * row. The public query overloads first turn HTQueryInfo and HTSortInfo lists into where text,
 * sort text and parameters through DALQuerySort.Analyse, and TransData turns each result row into
 * a model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using MIROVIA.DBUtility;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// The class declares no fields. Every method builds its own StringBuilder and parameter array,
    /// so no state is carried from one call to the next.
    /// </summary>
    [DBInfoAttribute("BS_BillSpecialEvt")]
    public class DALBSBillSpecialEvt : MIROVIA.IDAL.IDALBSBillSpecialEvt
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALBSBillSpecialEvt()
        { }
        #region  BasicMethod

        #region  ExistsMethod

        /// <summary>
        /// Counts rows that have this SysID and an Active RowStatus. DBHelpSQL.Exists turns that
        /// count into the bool, so a row that Delete has soft-deleted reports false here even
        /// though Remove could still find it.
        /// </summary>
        public bool Exists( Guid? sysID )
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From BS_BillSpecialEvt");
            // The status value is put into the SQL text as an integer literal rather than a
            // parameter, and the insert, delete and shared where clause use the same conversion.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Active).ToString() );
            strSql.Append(" And SysID = @SysID " );
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
				};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(),parameters);
        }

        #endregion ExistsMethod

        #region  AddMethod

        /// <summary>
        /// Inserts one row. RowStatus is fixed to Active, and RowUDTime, CreateDay and ModifyDay
        /// all take the database server's GetDate() rather than any value from the model. The
        /// Project column is not in the insert list, so TransData reads it back as whatever the
        /// table supplies for it.
        /// </summary>
        public void Add(MIROVIA.Model.BSBillSpecialEvtInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into BS_BillSpecialEvt( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,Bill ");
            strSql.Append(" ,BillDetail ");
            strSql.Append(" ,EvtType ");
            strSql.Append(" ,EvtTime ");
            strSql.Append(" ,EvtInfo ");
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
            strSql.Append(" ,@BillDetail ");
            strSql.Append(" ,@EvtType ");
            strSql.Append(" ,@EvtTime ");
            strSql.Append(" ,@EvtInfo ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Active).ToString());
            strSql.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSql.Append(" ) ");
            // Each array position is fixed and the assignments below index into it. If a parameter
            // is added or moved, those indexes must move with it, or a value will bind to the
            // wrong column.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Bill", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@BillDetail", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@EvtType", SqlDbType.Int,4) ,
					new SqlParameter("@EvtTime", SqlDbType.DateTime) ,
					new SqlParameter("@EvtInfo", SqlDbType.NVarChar,200) ,
					new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Computer", SqlDbType.VarChar,50) ,
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50) ,
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)
              };
            // Each property is turned into text before it is checked. If the text is empty, the
            // parameter is sent as DBNull so the column is stored as NULL. An empty EvtInfo or
            // Remark therefore becomes NULL rather than an empty string.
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
            if (model.BillDetail.ToString() != "")
            {
                parameters[2].Value = model.BillDetail;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.EvtType.ToString() != "")
            {
                parameters[3].Value = model.EvtType;
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.EvtTime.ToString() != "")
            {
                parameters[4].Value = model.EvtTime;
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.EvtInfo.ToString() != "")
            {
                parameters[5].Value = model.EvtInfo;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }
            if (model.Part.ToString() != "")
            {
                parameters[6].Value = model.Part;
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
            if (model.Computer.ToString() != "")
            {
                parameters[8].Value = model.Computer;
            }
            else
            {
                parameters[8].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[9].Value = model.ComputerIP;
            }
            else
            {
                parameters[9].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString() != "")
            {
                parameters[10].Value = model.CreateBy;
            }
            else
            {
                parameters[10].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[11].Value = model.ModifyBy;
            }
            else
            {
                parameters[11].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[12].Value = model.Remark;
            }
            else
            {
                parameters[12].Value = DBNull.Value;
            }
            // Nothing is returned, so a caller learns nothing about the insert unless
            // DBHelpSQL.ExecSQL throws.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        #endregion AddMethod

        #region  UpdateMethod

        /// <summary>
        /// Overwrites the editable columns of the row with this SysID and returns true when at
        /// least one row changed. Part, CreateBy, CreateDay and RowStatus are left as they are. The
        /// where clause does not check RowStatus, so a soft-deleted row is still updated.
        /// </summary>
        public bool Update(MIROVIA.Model.BSBillSpecialEvtInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update BS_BillSpecialEvt Set ");
            strSql.Append(" Bill = @Bill ");
            strSql.Append(" ,BillDetail = @BillDetail ");
            strSql.Append(" ,EvtType = @EvtType ");
            strSql.Append(" ,EvtTime = @EvtTime ");
            strSql.Append(" ,EvtInfo = @EvtInfo ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            // RowUDTime and ModifyDay are refreshed from the server clock on every update. Readers
            // that compare RowUDTime therefore see this change even when no data column differs.
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            // This array has no Part or CreateBy entry, so its indexes shift compared with Add.
            // For example, Shop sits at 6 here but at 7 in Add, and a change copied between the
            // two methods must take this into account.
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Bill", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@BillDetail", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@EvtType", SqlDbType.Int,4) ,
					new SqlParameter("@EvtTime", SqlDbType.DateTime) ,
					new SqlParameter("@EvtInfo", SqlDbType.NVarChar,200) ,
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) ,
					new SqlParameter("@Computer", SqlDbType.VarChar,50) ,
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50) ,
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)
              };
            // The same empty-text-to-DBNull rule as Add applies here. SysID is included so the
            // where clause can match the row; if it is DBNull, no row matches and the method
            // returns false.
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
            if (model.BillDetail.ToString() != "")
            {
                parameters[2].Value = model.BillDetail;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.EvtType.ToString() != "")
            {
                parameters[3].Value = model.EvtType;
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.EvtTime.ToString() != "")
            {
                parameters[4].Value = model.EvtTime;
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.EvtInfo.ToString() != "")
            {
                parameters[5].Value = model.EvtInfo;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }
            if (model.Shop.ToString() != "")
            {
                parameters[6].Value = model.Shop;
            }
            else
            {
                parameters[6].Value = DBNull.Value;
            }
            if (model.Computer.ToString() != "")
            {
                parameters[7].Value = model.Computer;
            }
            else
            {
                parameters[7].Value = DBNull.Value;
            }
            if (model.ComputerIP.ToString() != "")
            {
                parameters[8].Value = model.ComputerIP;
            }
            else
            {
                parameters[8].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString() != "")
            {
                parameters[9].Value = model.ModifyBy;
            }
            else
            {
                parameters[9].Value = DBNull.Value;
            }
            if (model.Remark.ToString() != "")
            {
                parameters[10].Value = model.Remark;
            }
            else
            {
                parameters[10].Value = DBNull.Value;
            }
            return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
        }

        #endregion UpdateMethod

        #region  DeleteMethod

        /// <summary>
        /// Performs a soft delete by setting RowStatus to NormalDelete and stamping who changed the
        /// row and when. Exists, GetModel and every list or count filter on Active, so they stop
        /// seeing the row from then on. The method returns true only if a row with this SysID was
        /// found.
        /// </summary>
        public bool Delete(MIROVIA.Model.BSBillSpecialEvtInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update BS_BillSpecialEvt Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.NormalDelete).ToString() );
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),			
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)			};
            // Unlike Add and Update, these values are assigned directly, without converting empty
            // text to DBNull.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
        }

        #endregion DeleteMethod

        #region  RemoveMethod

        /// <summary>
        /// Physically deletes the row with this SysID whatever its RowStatus, so it also removes
        /// rows that Delete has already marked. It returns true when a row was removed.
        /// </summary>
        public bool Remove(Guid? sysID )
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete BS_BillSpecialEvt  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(),parameters) > 0;
        }

        #endregion RemoveMethod

        #region  GetModel

        /// <summary>
        /// Looks up one Active event through the shared list query and returns the first match, or
        /// null. An event whose Bill has no BS_BillMaster row is not found either, because the
        /// shared where clause joins on it.
        /// </summary>
        public MIROVIA.Model.BSBillSpecialEvtInfo GetModel( Guid? sysID )
		{
            StringBuilder strSql = new StringBuilder();
            // The fragment starts with And because GetModelList appends it after GetWhereSQL,
            // which already opens the Where clause.
            strSql.Append(" And BS_BillSpecialEvt.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            List<MIROVIA.Model.BSBillSpecialEvtInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Passes no filter and no parameters, so the result is every Active, bill-joined row in
        /// the default newest-EvtTime-first order.
        /// </summary>
        public List<MIROVIA.Model.BSBillSpecialEvtInfo> GetModelAll()
        {
            return GetModelList("", "");
        }

        /// <summary>
        /// DALQuerySort.Analyse fills the two builders and the parameter list from the query and
        /// sort descriptions. The where text it produces is appended after the fixed Where clause,
        /// and the sort text is placed after an Order By keyword.
        /// </summary>
        public List<MIROVIA.Model.BSBillSpecialEvtInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();
            
            DALQuerySort.Analyse(listQuery, listSort, strQuery, strSort, listSqlParameter);
            return GetModelList(strQuery.ToString(), strSort.ToString(), listSqlParameter.ToArray() );
        }

        /// <summary>
        /// Counts the same rows a filtered list would return, using the same where text and
        /// parameters. Sorting does not affect a count, so only the query list is analysed.
        /// </summary>
        public int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, strQuery, listSqlParameter);

            return GetModelCount(strQuery.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// Analyses the query and sort lists exactly as the unpaged overload does, then hands them
        /// to the paging query. A page can therefore be read with the same filters that
        /// GetModelCount counts.
        /// </summary>
        public List<MIROVIA.Model.BSBillSpecialEvtInfo> GetModelList(int nPageIndex, int nPageSize, List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameter = new List<SqlParameter>();

            DALQuerySort.Analyse(listQuery, listSort, strQuery, strSort, listSqlParameter);

            return GetModelList(nPageIndex, nPageSize, strQuery.ToString(), strSort.ToString(), listSqlParameter.ToArray());
        }

        /// <summary>
        /// Builds the full select in this order: columns, the two-table From, the fixed Where, the
        /// optional extra where text, then a sort. A caller's strSort must be a bare column list
        /// because " Order By " is added here, whereas GetOrderSQL already carries the keyword.
        /// </summary>
        private List<MIROVIA.Model.BSBillSpecialEvtInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append( GetSelectSQL() );
            strSql.Append( GetFromSQL() );
            strSql.Append( GetWhereSQL() );
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort );
            }
            else
            {
                strSql.Append( GetOrderSQL() );
            }


            DataSet dst = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MIROVIA.Model.BSBillSpecialEvtInfo> listModel = new List<MIROVIA.Model.BSBillSpecialEvtInfo>();
            // Only the first result table is read, and each row is converted by TransData in the
            // order the query returned it.
            foreach (DataRow row in dst.Tables[0].Rows)
            {
                listModel.Add(TransData(row));
            }
            return listModel;
        }

        /// <summary>
        /// Uses the same From and Where parts as the list query but no columns or sort. The count
        /// therefore matches what an unpaged GetModelList with the same where text would return.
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

            // SQL Server returns Count(1) as an int, which is what lets the returned object be
            // unboxed directly with an int cast.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        private List<MIROVIA.Model.BSBillSpecialEvtInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Returns one page as an outer select over BS_BillSpecialEvt and BS_BillMaster, joined
            // to a derived table TabA that holds the numbered SysIDs of the matching rows. A page
            // index of 0 gives Top 0, so TabA is empty and the method returns an empty list.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(GetSelectSQL());
            strSql.Append( GetFromSQL() );

            //分页SQL
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString() );
            // Row_Number numbers the filtered rows in the caller's sort order (or the default order
            // when none is given), and Top keeps only
            // the first nPageIndex * nPageSize of them. nPageIndex counts from 1. For example,
            // page 3 with size 20 keeps the first 60 rows here, and the outer filter keeps rows 41
            // to 60.
            strSql.Append(" BS_BillSpecialEvt.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The inner query repeats the full From and Where plus the caller's where text, so
            // that the numbering counts only rows that pass the same filters. Any parameters in
            // that text are bound here.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");

            // The outer query repeats the fixed Where so that the event-to-bill join and the
            // Active filter also apply to the joined rows. The And conditions that follow link
            // each row to its TabA entry.
            strSql.Append( GetWhereSQL() );
            strSql.Append(" And BS_BillSpecialEvt.SysID = TabA.SysID ");

            // Rows numbered at or below the end of the previous page are dropped. Sorting by
            // RowIndex keeps the page in the order that Row_Number assigned.
            strSql.Append(" And TabA.RowIndex > " + ( (nPageIndex - 1) * nPageSize).ToString() );
            strSql.Append(" Order By TabA.RowIndex ");

            DataSet dst = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            List<MIROVIA.Model.BSBillSpecialEvtInfo> listModel = new List<MIROVIA.Model.BSBillSpecialEvtInfo>();
            foreach (DataRow row in dst.Tables[0].Rows)
            {
                listModel.Add(TransData(row));
            }
            return listModel;
        }

        /// <summary>
        /// Builds a model from one row by reading each column by name. The query must therefore
        /// select every column used here, including BillRecordNo, or the DataRow indexer throws. A
        /// database NULL converts to empty text, so nullable columns leave their property unset,
        /// while text columns become empty strings.
        /// </summary>
        public MIROVIA.Model.BSBillSpecialEvtInfo TransData(DataRow drRow)
        {
            MIROVIA.Model.BSBillSpecialEvtInfo model = new MIROVIA.Model.BSBillSpecialEvtInfo();
            //实体自身字段
            if (drRow["SysID"].ToString() != "")
            {
                // Each value is parsed from its text form, so Guid, int and DateTime columns go
                // through a round trip of ToString and Parse.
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
            if (drRow["Bill"].ToString() != "")
            {
                model.Bill = Guid.Parse(drRow["Bill"].ToString());
            }
            if (drRow["BillDetail"].ToString() != "")
            {
                model.BillDetail = Guid.Parse(drRow["BillDetail"].ToString());
            }
            if (drRow["EvtType"].ToString() != "")
            {
                model.EvtType = int.Parse(drRow["EvtType"].ToString());
            }
            if (drRow["EvtTime"].ToString() != "")
            {
                model.EvtTime = DateTime.Parse(drRow["EvtTime"].ToString());
            }
            model.EvtInfo = drRow["EvtInfo"].ToString();
            // Project is read here even though Add and Update never write it, so its value comes
            // only from whatever else fills the table.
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

            // Copies the columns that come from the joined BS_BillMaster table after the entity's
            // own columns are set.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// Cache属性
        /// </summary>
        /// <returns></returns>
        private System.Runtime.Caching.CacheItemPolicy GetBSBillSpecialEvtInfoPolicy()
        {
            // Asks DBHelpSQL for a cache item policy keyed on the BS_BillSpecialEvt table name.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "BS_BillSpecialEvt" });
        }

        /// <summary>
        /// Holds the columns that do not belong to BS_BillSpecialEvt itself. At present that is
        /// BillRecordNo, which GetSelectSQL takes as an alias of BS_BillMaster.RecordNo.
        /// </summary>
        private void TransData(MIROVIA.Model.BSBillSpecialEvtInfo model, DataRow drRow)
        {
            //BillRecordNo
            model.BillRecordNo = drRow["BillRecordNo"].ToString();
        }

        #endregion  GetModel

        /// <summary>
        /// Returns a new empty list on every call, so no query fields are offered for this table.
        /// </summary>
        public List<MIROVIA.Model.HTQueryField> GetQueryField()
        {
            return new List<MIROVIA.Model.HTQueryField>();
        }

        /// <summary>
        /// Returns a new empty list on every call, so no sort fields are offered for this table.
        /// </summary>
        public List<MIROVIA.Model.HTSortField> GetSortField()
        {
            return new List<MIROVIA.Model.HTSortField>();
        }

        /// <summary>
        /// Select SQL
        /// </summary>
        private string GetSelectSQL()
        {
            // The column list must stay in step with TransData: each name read there must appear
            // here, either as a column or as an alias.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" BS_BillSpecialEvt.SysID ");
            strSql.Append(" ,BS_BillSpecialEvt.RowStatus ");
            strSql.Append(" ,BS_BillSpecialEvt.RowUDTime ");
            strSql.Append(" ,BS_BillSpecialEvt.Bill ");
            strSql.Append(" ,BS_BillSpecialEvt.BillDetail ");
            strSql.Append(" ,BS_BillSpecialEvt.EvtType ");
            strSql.Append(" ,BS_BillSpecialEvt.EvtTime ");
            strSql.Append(" ,BS_BillSpecialEvt.EvtInfo ");
            strSql.Append(" ,BS_BillSpecialEvt.Project ");
            strSql.Append(" ,BS_BillSpecialEvt.Part ");
            strSql.Append(" ,BS_BillSpecialEvt.Shop ");
            strSql.Append(" ,BS_BillSpecialEvt.Computer ");
            strSql.Append(" ,BS_BillSpecialEvt.ComputerIP ");
            strSql.Append(" ,BS_BillSpecialEvt.CreateBy ");
            strSql.Append(" ,BS_BillSpecialEvt.CreateDay ");
            strSql.Append(" ,BS_BillSpecialEvt.ModifyBy ");
            strSql.Append(" ,BS_BillSpecialEvt.ModifyDay ");
            strSql.Append(" ,BS_BillSpecialEvt.Remark ");

            //Ex

            strSql.Append(" ,BS_BillMaster.RecordNo As BillRecordNo ");
            return strSql.ToString();
        }

        /// <summary>
        /// From SQL
        /// </summary>
        /// <returns></returns>
        private string GetFromSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The two tables are listed with a comma and no join condition. The link between them
            // is made in GetWhereSQL, so the two methods must always be used together or every
            // event would pair with every bill.
            strSql.Append(" From BS_BillSpecialEvt ,BS_BillMaster ");
            return strSql.ToString();
        }

        /// <summary>
        /// Where SQL
        /// </summary>
        /// <returns></returns>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();

            // Each part of the clause starts with Where or And, so any text appended after it must
            // begin with And. Rows whose Bill has no BS_BillMaster row are excluded.
            strSql.Append(" Where BS_BillSpecialEvt.Bill = BS_BillMaster.SysID ");
            // Limits every read to Active rows, which is how rows soft-deleted by Delete disappear
            // from lists, counts and GetModel.
            strSql.Append(" And BS_BillSpecialEvt.RowStatus = " + Convert.ToInt32(HTRowStatus.Active).ToString());

            return strSql.ToString();
        }

        /// <summary>
        /// Order by SQL
        /// </summary>
        /// <returns></returns>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The text carries its own Order By keyword, so it can be used both at the end of a
            // list query and inside the Row_Number Over clause. Newest events come first.
            strSql.Append(" Order By BS_BillSpecialEvt.EvtTime Desc ");
            return strSql.ToString();
        }
        #endregion  BasicMethod
    }
}
