/*
 * Reads and writes ticket share rows in the SQL Server table TK_TicketShare. Add, Update, Delete
 * and Remove send parameterized statements straight to that table. Every read is assembled from
 * GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL, which join each share to its ticket, its
 * ticket type and two member tables. The public list and count methods turn query and sort lists
 * into SQL fragments through DALQuerySort.Analyse, then hand them to private overloads that run
 * the query and map each row through TransData. Delete only marks a row Deleted, and the Normal
 * status filter then hides it from Exists and all reads. Remove deletes the row outright.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Caching;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using MIROVIA.DBUtility;
using MIROVIA.Model;
using MIROVIA.IDAL;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 分享门票 数据访问层 物理表名(TK_TicketShare)
    /// </summary>
    [MIROVIA.Model.DBInfo("TK_TicketShare")]
    public class DALTKTicketShare : IDALTKTicketShare
    {
        /// <summary>
        /// The class keeps no fields. Each method builds its own SQL text and parameter array on
        /// every call, so nothing carries over from one call to the next.
        /// </summary>
        public DALTKTicketShare() { }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            // This counts matching rows instead of selecting them. Because of the RowStatus
            // filter, a row marked Deleted by Delete no longer counts, although Remove can still
            // find it by SysID and delete it.
            StringBuilder strSqlExists = new StringBuilder();
            strSqlExists.Append(" Select Count(1) As RecordCount ");
            strSqlExists.Append(" From TK_TicketShare");
            // The Normal status code is inlined as the integer value of the HTRowStatus member, so
            // the same number is compared here as in GetWhereSQL.
            strSqlExists.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSqlExists.Append(" And SysID = @SysID ");
            SqlParameter[] paramExists = new SqlParameter[]{
                        new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16) 			};
            paramExists[0].Value = sysID;
            // The returned boolean is what DBHelpSQL.Exists makes of the RecordCount column this
            // query produces.
            return DBHelpSQL.Exists(strSqlExists.ToString(), paramExists);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(TKTicketShareInfo model)
        {
            // Inserts one share row. The column list and the Values list are built in matching
            // order, so a new column goes into both lists at the same position. It also needs a
            // parameter in paramSqlInsert and an if-block at the same index.
            StringBuilder strSqlInsert = new StringBuilder();
            strSqlInsert.Append(" Insert Into TK_TicketShare( ");
            // SysID is taken from the model and is not generated by the statement, so the caller
            // sets the new row's id before calling Add.
            strSqlInsert.Append(" SysID ");
            strSqlInsert.Append(" ,RecordNo ");
            strSqlInsert.Append(" ,Ticket ");
            strSqlInsert.Append(" ,SourceType ");
            strSqlInsert.Append(" ,ShareQuantity ");
            strSqlInsert.Append(" ,ShareNum ");
            strSqlInsert.Append(" ,EndDay ");
            strSqlInsert.Append(" ,StartTime ");
            strSqlInsert.Append(" ,EndTime ");
            strSqlInsert.Append(" ,ShareEmpType ");
            strSqlInsert.Append(" ,ShareEmp ");
            strSqlInsert.Append(" ,ShareTime ");
            strSqlInsert.Append(" ,IsActive ");
            strSqlInsert.Append(" ,ReceiveNum ");
            strSqlInsert.Append(" ,BackNum ");
            strSqlInsert.Append(" ,BackTime ");
            strSqlInsert.Append(" ,ShareOutValue ");
            strSqlInsert.Append(" ,ShareInValue ");
            strSqlInsert.Append(" ,Part ");
            strSqlInsert.Append(" ,Shop ");
            strSqlInsert.Append(" ,Computer ");
            strSqlInsert.Append(" ,ComputerIP ");
            // Both CreateBy and ModifyBy are written from the model at insert time. Update later
            // rewrites only ModifyBy.
            strSqlInsert.Append(" ,CreateBy ");
            strSqlInsert.Append(" ,ModifyBy ");
            strSqlInsert.Append(" ,Remark ");
            // RowStatus, RowUDTime, CreateDay and ModifyDay are the last four columns. Their
            // values come from literal SQL below, not from parameters, so any values the model
            // holds for them are ignored.
            strSqlInsert.Append(" ,RowStatus ");
            strSqlInsert.Append(" ,RowUDTime ");
            strSqlInsert.Append(" ,CreateDay ");
            strSqlInsert.Append(" ,ModifyDay ");
            strSqlInsert.Append(" ) Values ( ");
            strSqlInsert.Append(" @SysID ");
            strSqlInsert.Append(" ,@RecordNo ");
            strSqlInsert.Append(" ,@Ticket ");
            strSqlInsert.Append(" ,@SourceType ");
            strSqlInsert.Append(" ,@ShareQuantity ");
            strSqlInsert.Append(" ,@ShareNum ");
            strSqlInsert.Append(" ,@EndDay ");
            strSqlInsert.Append(" ,@StartTime ");
            strSqlInsert.Append(" ,@EndTime ");
            strSqlInsert.Append(" ,@ShareEmpType ");
            strSqlInsert.Append(" ,@ShareEmp ");
            strSqlInsert.Append(" ,@ShareTime ");
            strSqlInsert.Append(" ,@IsActive ");
            strSqlInsert.Append(" ,@ReceiveNum ");
            strSqlInsert.Append(" ,@BackNum ");
            strSqlInsert.Append(" ,@BackTime ");
            strSqlInsert.Append(" ,@ShareOutValue ");
            strSqlInsert.Append(" ,@ShareInValue ");
            strSqlInsert.Append(" ,@Part ");
            strSqlInsert.Append(" ,@Shop ");
            strSqlInsert.Append(" ,@Computer ");
            strSqlInsert.Append(" ,@ComputerIP ");
            strSqlInsert.Append(" ,@CreateBy ");
            strSqlInsert.Append(" ,@ModifyBy ");
            strSqlInsert.Append(" ,@Remark ");
            // The status is inlined as a number, not a parameter, so new rows always start as
            // Normal whatever the model holds.
            strSqlInsert.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // The three GetDate() calls fill RowUDTime, CreateDay and ModifyDay from the database
            // server's clock at insert time, not from the application's clock.
            strSqlInsert.Append(" ,GetDate() ");
            strSqlInsert.Append(" ,GetDate() ");
            strSqlInsert.Append(" ,GetDate() ");
            strSqlInsert.Append(" ) ");
            // There are 25 parameters, one for each parameterized column. RowStatus and the three
            // timestamps have none. The declared types decide how ADO.NET sends each value; for
            // example, a Guid goes as a 16-byte uniqueidentifier.
            SqlParameter[] paramSqlInsert ={
				new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@RecordNo",SqlDbType.VarChar,50),
				new SqlParameter("@Ticket",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@SourceType",SqlDbType.Int,4),
				new SqlParameter("@ShareQuantity",SqlDbType.Decimal,9),
				new SqlParameter("@ShareNum",SqlDbType.Int,4),
				new SqlParameter("@EndDay",SqlDbType.DateTime),
				new SqlParameter("@StartTime",SqlDbType.DateTime),
				new SqlParameter("@EndTime",SqlDbType.DateTime),
				new SqlParameter("@ShareEmpType",SqlDbType.Int,4),
				new SqlParameter("@ShareEmp",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ShareTime",SqlDbType.DateTime),
				new SqlParameter("@IsActive",SqlDbType.Char,1),
				new SqlParameter("@ReceiveNum",SqlDbType.Int,4),
				new SqlParameter("@BackNum",SqlDbType.Int,4),
				new SqlParameter("@BackTime",SqlDbType.DateTime),
				new SqlParameter("@ShareOutValue",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ShareInValue",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@Part",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@Shop",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@Computer",SqlDbType.VarChar,50),
				new SqlParameter("@ComputerIP",SqlDbType.VarChar,50),
				new SqlParameter("@CreateBy",SqlDbType.NVarChar,50),
				new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50),
				new SqlParameter("@Remark",SqlDbType.NVarChar,200)};
            // Values are filled by position. The if-blocks below must follow the exact order of
            // paramSqlInsert, or values land in the wrong parameter.
            int parameterIndex = 0;
            // A null nullable field gives an empty ToString(), so it is stored as DBNull.
            if (model.SysID.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.SysID; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            // RecordNo is a string, so this check turns an empty string into DBNull and stores
            // NULL, not ''. TransData turns that NULL back into "", so a blank RecordNo
            // round-trips as blank.
            if (model.RecordNo.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.RecordNo; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            // GetWhereSQL inner-joins on Ticket. A share stored with no Ticket, or with one that
            // has no TK_Ticket row, is never returned by GetModel or the lists.
            if (model.Ticket.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.Ticket; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            // A zero still prints as "0", so zero numeric values are stored as 0, not NULL. Only a
            // missing nullable value yields "" and becomes DBNull.
            if (model.SourceType.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.SourceType; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ShareQuantity.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.ShareQuantity; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ShareNum.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.ShareNum; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            // Dates go in with their full time part. GetQueryField later offers each of these
            // columns at day, minute and second formats for filtering.
            if (model.EndDay.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.EndDay; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            if (model.StartTime.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.StartTime; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            if (model.EndTime.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.EndTime; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ShareEmpType.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.ShareEmpType; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            // ShareEmp is the id that GetFromSQL matches against both HR_Emp.SysID and
            // WX_Emp.SysID to produce ShareEmpNo and ShareEmpName. Storing NULL leaves those two
            // columns empty when the row is read.
            if (model.ShareEmp.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.ShareEmp; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            // ShareTime drives the default read order, newest first. SQL Server sorts NULL after
            // every value in descending order, so a share stored without a ShareTime comes last by
            // default.
            if (model.ShareTime.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.ShareTime; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            // IsActive is kept in a one-character column as "Y" or "N". TransData reads back only
            // "Y" (any case) as true.
            if (model.IsActive.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.IsActive ? "Y" : "N"; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ReceiveNum.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.ReceiveNum; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            if (model.BackNum.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.BackNum; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            if (model.BackTime.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.BackTime; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ShareOutValue.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.ShareOutValue; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ShareInValue.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.ShareInValue; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            // Part is written only here. Update's Set list leaves it out, so Update never changes
            // it.
            if (model.Part.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.Part; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            if (model.Shop.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.Shop; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            if (model.Computer.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.Computer; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ComputerIP.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.ComputerIP; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            // Update also leaves CreateBy out, so it keeps the value written at insert.
            if (model.CreateBy.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.CreateBy; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ModifyBy.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.ModifyBy; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            // Remark is the last of the 25 values. It fills index 24, and parameterIndex ends at
            // 25, which equals the array length. This is a quick check after editing the lists.
            if (model.Remark.ToString() != "")
            { paramSqlInsert[parameterIndex++].Value = model.Remark; }
            else { paramSqlInsert[parameterIndex++].Value = System.DBNull.Value; }
            // Add returns nothing. The value ExecSQL returns is discarded.
            DBHelpSQL.ExecSQL(strSqlInsert.ToString(), paramSqlInsert, -1);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(TKTicketShareInfo model)
        {
            // Update rewrites every listed column from the model. Any field left null on the model
            // overwrites the stored value with NULL, so this is a full replace of those columns,
            // not a partial patch.
            StringBuilder strSqlUpdate = new StringBuilder();
            strSqlUpdate.Append(" Update TK_TicketShare Set ");
            // The Set list omits SysID (the match key), Part, Project, CreateBy, CreateDay and
            // RowStatus, so Update never changes them. RowUDTime and ModifyDay are stamped with
            // the server time.
            strSqlUpdate.Append(" RecordNo = @RecordNo ");
            strSqlUpdate.Append(" ,Ticket = @Ticket ");
            strSqlUpdate.Append(" ,SourceType = @SourceType ");
            strSqlUpdate.Append(" ,ShareQuantity = @ShareQuantity ");
            strSqlUpdate.Append(" ,ShareNum = @ShareNum ");
            strSqlUpdate.Append(" ,EndDay = @EndDay ");
            strSqlUpdate.Append(" ,StartTime = @StartTime ");
            strSqlUpdate.Append(" ,EndTime = @EndTime ");
            strSqlUpdate.Append(" ,ShareEmpType = @ShareEmpType ");
            strSqlUpdate.Append(" ,ShareEmp = @ShareEmp ");
            strSqlUpdate.Append(" ,ShareTime = @ShareTime ");
            strSqlUpdate.Append(" ,IsActive = @IsActive ");
            strSqlUpdate.Append(" ,ReceiveNum = @ReceiveNum ");
            strSqlUpdate.Append(" ,BackNum = @BackNum ");
            strSqlUpdate.Append(" ,BackTime = @BackTime ");
            strSqlUpdate.Append(" ,ShareOutValue = @ShareOutValue ");
            strSqlUpdate.Append(" ,ShareInValue = @ShareInValue ");
            strSqlUpdate.Append(" ,Shop = @Shop ");
            strSqlUpdate.Append(" ,Computer = @Computer ");
            strSqlUpdate.Append(" ,ComputerIP = @ComputerIP ");
            strSqlUpdate.Append(" ,ModifyBy = @ModifyBy ");
            strSqlUpdate.Append(" ,Remark = @Remark ");
            strSqlUpdate.Append(" ,RowUDTime = GetDate() ");
            strSqlUpdate.Append(" ,ModifyDay = GetDate() ");
            // The match uses SysID alone, with no RowStatus condition. A row already marked
            // Deleted can still be updated, and it stays Deleted.
            strSqlUpdate.Append(" Where SysID = @SysID");
            // Parameters bind by name, so SysID can come first here while it comes last in the
            // SQL. The if-blocks below must still follow this array order, because they fill by
            // index.
            SqlParameter[] paramSqlUpdate ={
				new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@RecordNo",SqlDbType.VarChar,50),
				new SqlParameter("@Ticket",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@SourceType",SqlDbType.Int,4),
				new SqlParameter("@ShareQuantity",SqlDbType.Decimal,9),
				new SqlParameter("@ShareNum",SqlDbType.Int,4),
				new SqlParameter("@EndDay",SqlDbType.DateTime),
				new SqlParameter("@StartTime",SqlDbType.DateTime),
				new SqlParameter("@EndTime",SqlDbType.DateTime),
				new SqlParameter("@ShareEmpType",SqlDbType.Int,4),
				new SqlParameter("@ShareEmp",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ShareTime",SqlDbType.DateTime),
				new SqlParameter("@IsActive",SqlDbType.Char,1),
				new SqlParameter("@ReceiveNum",SqlDbType.Int,4),
				new SqlParameter("@BackNum",SqlDbType.Int,4),
				new SqlParameter("@BackTime",SqlDbType.DateTime),
				new SqlParameter("@ShareOutValue",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ShareInValue",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@Shop",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@Computer",SqlDbType.VarChar,50),
				new SqlParameter("@ComputerIP",SqlDbType.VarChar,50),
				new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50),
				new SqlParameter("@Remark",SqlDbType.NVarChar,200)};

            // The index walk covers 23 parameters. SysID fills index 0 and RecordNo index 1, and
            // Remark lands on index 22, the last slot of the array.
            int parameterIndex = 0;
            // A null SysID is sent as DBNull. SysID = NULL matches no row, so the update then
            // returns false.
            if (model.SysID.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.SysID; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.RecordNo.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.RecordNo; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.Ticket.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.Ticket; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.SourceType.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.SourceType; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ShareQuantity.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.ShareQuantity; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ShareNum.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.ShareNum; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.EndDay.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.EndDay; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.StartTime.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.StartTime; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.EndTime.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.EndTime; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ShareEmpType.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.ShareEmpType; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ShareEmp.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.ShareEmp; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ShareTime.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.ShareTime; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            // This uses the same "Y"/"N" encoding as Add.
            if (model.IsActive.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.IsActive ? "Y" : "N"; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ReceiveNum.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.ReceiveNum; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.BackNum.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.BackNum; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.BackTime.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.BackTime; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ShareOutValue.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.ShareOutValue; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ShareInValue.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.ShareInValue; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            // Part has no slot between ShareInValue and Shop here, unlike in Add, because it has
            // no parameter in paramSqlUpdate.
            if (model.Shop.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.Shop; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.Computer.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.Computer; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ComputerIP.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.ComputerIP; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.ModifyBy.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.ModifyBy; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            if (model.Remark.ToString() != "")
            { paramSqlUpdate[parameterIndex++].Value = model.Remark; }
            else { paramSqlUpdate[parameterIndex++].Value = System.DBNull.Value; }
            // Returns true when ExecSQL reports at least one affected row, and false when no row
            // has this SysID.
            return DBHelpSQL.ExecSQL(strSqlUpdate.ToString(), paramSqlUpdate, -1) > 0;
        }


        /// <summary>
        ///  假删除一条数据
        /// </summary>
        public bool Delete(TKTicketShareInfo model)
        {
            // Soft delete: the row stays in the table with RowStatus set to Deleted. Every reader
            // here filters on Normal, so the row drops out of Exists, GetModel, the lists and the
            // counts.
            StringBuilder strSqlDelete = new StringBuilder();
            strSqlDelete.Append(" Update TK_TicketShare Set ");
            strSqlDelete.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted).ToString());
            strSqlDelete.Append(" ,RowUDTime = GetDate() ");
            strSqlDelete.Append(" ,ModifyBy = @ModifyBy ");
            strSqlDelete.Append(" ,ModifyDay = GetDate() ");
            strSqlDelete.Append(" Where SysID = @SysID");
            SqlParameter[] paramSqlDelete ={
				new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16),
				new SqlParameter("@ModifyBy",SqlDbType.NVarChar,50)			};
            // Only SysID and ModifyBy are read from the model, and all other fields are ignored.
            // Both values are assigned directly, without the DBNull mapping that Add and Update
            // use.
            paramSqlDelete[0].Value = model.SysID;
            paramSqlDelete[1].Value = model.ModifyBy;
            // True when the statement touched a row. The Where clause does not check RowStatus, so
            // deleting an already deleted row still touches it and returns true.
            return DBHelpSQL.ExecSQL(strSqlDelete.ToString(), paramSqlDelete, -1) > 0;
        }

        /// <summary>
        ///  物理删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physical delete by SysID regardless of RowStatus, so it also removes rows that
            // Delete has already marked. No method here can read the row afterwards.
            StringBuilder strSqlDelete = new StringBuilder();
            strSqlDelete.Append(" Delete TK_TicketShare  ");
            strSqlDelete.Append(" Where SysID = @SysID");
            SqlParameter[] paramSqlDelete ={
				new SqlParameter("@SysID",SqlDbType.UniqueIdentifier,16)			};
            paramSqlDelete[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSqlDelete.ToString(), paramSqlDelete, -1) > 0;
        }

        #endregion

        #region  BasicMethod


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public TKTicketShareInfo GetModel(Guid? sysID)
        {
            // GetModel builds only an extra condition and reuses the full select, joins and base
            // filter of the private GetModelList. It therefore returns null for a missing id, for
            // a soft-deleted row, and for a share whose ticket or ticket type has no row.
            StringBuilder strSqlWhere = new StringBuilder();
            // This starts with "And" because it follows the base Where clause built by
            // GetWhereSQL.
            strSqlWhere.Append(" And TK_TicketShare.SysID = @SysID ");
            SqlParameter[] paramSqlModel =
            {
                new SqlParameter("@SysID",SqlDbType.UniqueIdentifier, 16)
            };
            paramSqlModel[0].Value = sysID;
            // The empty sort makes the private overload fall back to GetOrderSQL, which has no
            // effect on a single row.
            var list = GetModelList(strSqlWhere.ToString(), "", paramSqlModel);
            if (list.Count > 0)
            {
                // SysID is the key, so at most one row is expected, and only the first is used.
                return list[0];
            }
            // null, not an empty model, signals that no visible row matched.
            return null;
        }

        /// <summary>
        /// 得到所有的数据
        /// </summary>
        public List<TKTicketShareInfo> GetModelAll()
        {
            // With no extra condition and no sort, this returns every Normal row that passes the
            // ticket joins, newest ShareTime first.
            return GetModelList("", "", null);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<TKTicketShareInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strSqlSort = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            // The three builders start empty and DALQuerySort.Analyse fills them from the query
            // and sort lists. The private overload then appends the Where text after GetWhereSQL
            // and places the sort text after Order By.
            DALQuerySort.Analyse(listQuery, listSort, strSqlWhere, strSqlSort, listParam);


            // listParam.ToArray() gives an empty array when Analyse adds no parameters. The array
            // is passed on whole to DBHelpSQL.GetData.
            return GetModelList(strSqlWhere.ToString(), strSqlSort.ToString(), listParam.ToArray());
        }

        /// <summary>
        /// 获得总记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strSqlWhere = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            // This calls the Analyse overload without sort lists, because a count needs no order.
            DALQuerySort.Analyse(listQuery, strSqlWhere, listParam);

            // The count uses the same From clause and base Where as the lists. For the same
            // listQuery, the total matches the number of rows the paged reader can return across
            // all pages.
            return GetModelCount(strSqlWhere.ToString(), listParam.ToArray());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public List<TKTicketShareInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strSqlSort = new StringBuilder();
            List<SqlParameter> listParam = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strSqlWhere, strSqlSort, listParam);

            // nPageIndex is 1-based. The paged overload keeps ranks from (nPageIndex - 1) *
            // nPageSize + 1 up to nPageIndex * nPageSize.
            return GetModelList(nPageIndex, nPageSize, strSqlWhere.ToString(), strSqlSort.ToString(), listParam.ToArray());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private List<TKTicketShareInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // The query is assembled as Select, From and base Where, then the caller's condition
            // text, then either the caller's sort or the default order. Each builder starts its
            // text with a space, so the pieces join without extra separators.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());

            // strWhere is appended as raw text after the base Where, so it has to begin with And.
            // An empty or blank string adds nothing.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // strSort is only the body of the clause, for example "TK_TicketShare.ShareTime
                // Desc", because Order By is added here. GetOrderSQL, by contrast, returns its own
                // Order By.
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Returns an empty list when nothing matches. An empty list is never null.
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters, -1);
            List<TKTicketShareInfo> listTKTicketShareInfo = new List<TKTicketShareInfo>();
            // Only the first result table is read. Each row becomes a new model through TransData,
            // in the order the SQL returned it.
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listTKTicketShareInfo.Add(TransData(drRow));
            }
            return listTKTicketShareInfo;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // No Select list or order is needed for a count. It runs over the same From clause and
            // base Where as the lists, so the join rules and the Normal filter apply in the same
            // way.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // The scalar returned by GetObject is cast to int. Count(1) yields an int in SQL
            // Server.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters, -1);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        private List<TKTicketShareInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Worked example for nPageIndex = 3 and nPageSize = 20: the inner query takes the Top
            // 60 ranked ids, and the outer filter RowIndex > 40 keeps ranks 41 to 60, so at most
            // 20 rows come back. nPageIndex = 0 gives Top 0 and an empty page.
            StringBuilder strSqlObj = new StringBuilder();
            strSqlObj.Append(GetSelectSQL());
            // The derived table TabA is added to this From list with a leading comma, after the
            // Left Joins. The outer Where below then pairs each share with its own rank.
            strSqlObj.Append(GetFromSQL());

            // strSort is placed inside Over ( Order By ... ), which SQL Server requires to be
            // non-empty, so an empty strSort falls back to GetOrderSQL, as in the unpaged list.
            strSqlObj.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number gives each visible row a distinct rank, starting at 1, in the order of
            // the caller's sort or of the default order.
            strSqlObj.Append(" TK_TicketShare.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSqlObj.Append(GetFromSQL());
            // The same base filter and caller conditions go inside the ranking, so the numbering
            // counts only the rows the caller can see.
            strSqlObj.Append(GetWhereSQL());
            // The caller's condition is used inside the derived table. The one parameter array
            // serves the whole statement, so each parameter is bound once even though it is
            // referenced in the inner query.
            if (strWhere.Trim() != "")
            {
                strSqlObj.Append(" " + strWhere);
            }
            // SQL Server allows Order By inside a derived table only when Top is present. Here it
            // makes Top take the lowest ranks.
            strSqlObj.Append(" Order By RowIndex ");
            strSqlObj.Append(" ) TabA ");
            // The outer query repeats the base Where because the outer From lists the same tables
            // again and needs the same join conditions.
            strSqlObj.Append(GetWhereSQL());
            // This pairs each outer share row with its own rank. Without it, every outer row would
            // be crossed with every TabA row.
            strSqlObj.Append(" And TK_TicketShare.SysID = TabA.SysID ");
            // This sets the lower bound of the page. The Top above sets the upper bound.
            strSqlObj.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by RowIndex keeps the page in the order produced by strSort.
            strSqlObj.Append(" Order By TabA.RowIndex ");

            // The whole paged statement runs as one query with the caller's parameters.
            DataSet ds = DBHelpSQL.GetData(strSqlObj.ToString(), sqlParameters, -1);
            List<TKTicketShareInfo> listTKTicketShareInfo = new List<TKTicketShareInfo>();
            foreach (DataRow drRow in ds.Tables[0].Rows)
            {
                listTKTicketShareInfo.Add(TransData(drRow));
            }
            return listTKTicketShareInfo;
        }

        /// <summary>
        /// 转换成实体
        /// </summary>
        public TKTicketShareInfo TransData(DataRow drRow)
        {
            // TransData builds a model from one joined row. Each nullable column is parsed only
            // when its text is non-empty, because DBNull prints as "", so a NULL leaves the
            // model's default. String columns take "" for NULL instead of null.
            TKTicketShareInfo model = new TKTicketShareInfo();
            if (drRow["SysID"].ToString() != "")
            {
                // Values round-trip through their string form. For example, a uniqueidentifier
                // prints as Guid text, and Guid.Parse reads it back.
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
            model.RecordNo = drRow["RecordNo"].ToString();
            if (drRow["Ticket"].ToString() != "")
            {
                model.Ticket = Guid.Parse(drRow["Ticket"].ToString());
            }
            if (drRow["SourceType"].ToString() != "")
            {
                model.SourceType = int.Parse(drRow["SourceType"].ToString());
            }
            if (drRow["ShareQuantity"].ToString() != "")
            {
                model.ShareQuantity = decimal.Parse(drRow["ShareQuantity"].ToString());
            }
            if (drRow["ShareNum"].ToString() != "")
            {
                model.ShareNum = int.Parse(drRow["ShareNum"].ToString());
            }
            if (drRow["EndDay"].ToString() != "")
            {
                model.EndDay = DateTime.Parse(drRow["EndDay"].ToString());
            }
            if (drRow["StartTime"].ToString() != "")
            {
                model.StartTime = DateTime.Parse(drRow["StartTime"].ToString());
            }
            if (drRow["EndTime"].ToString() != "")
            {
                model.EndTime = DateTime.Parse(drRow["EndTime"].ToString());
            }
            if (drRow["ShareEmpType"].ToString() != "")
            {
                model.ShareEmpType = int.Parse(drRow["ShareEmpType"].ToString());
            }
            if (drRow["ShareEmp"].ToString() != "")
            {
                model.ShareEmp = Guid.Parse(drRow["ShareEmp"].ToString());
            }
            if (drRow["ShareTime"].ToString() != "")
            {
                model.ShareTime = DateTime.Parse(drRow["ShareTime"].ToString());
            }
            // A null value or anything other than "Y"/"y" is read as false.
            if (drRow["IsActive"].ToString() != "" && drRow["IsActive"].ToString().ToUpper() == "Y")
            {
                model.IsActive = true;
            }
            else
            {
                model.IsActive = false;
            }
            if (drRow["ReceiveNum"].ToString() != "")
            {
                model.ReceiveNum = int.Parse(drRow["ReceiveNum"].ToString());
            }
            if (drRow["BackNum"].ToString() != "")
            {
                model.BackNum = int.Parse(drRow["BackNum"].ToString());
            }
            if (drRow["BackTime"].ToString() != "")
            {
                model.BackTime = DateTime.Parse(drRow["BackTime"].ToString());
            }
            if (drRow["ShareOutValue"].ToString() != "")
            {
                model.ShareOutValue = Guid.Parse(drRow["ShareOutValue"].ToString());
            }
            if (drRow["ShareInValue"].ToString() != "")
            {
                model.ShareInValue = Guid.Parse(drRow["ShareInValue"].ToString());
            }
            // Project is read back here, but Add and Update never write it. Its value comes only
            // from outside this class.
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
            // Computer, ComputerIP, CreateBy, ModifyBy and Remark read NULL as "". This matches
            // how Add and Update store "" as NULL, so a blank string survives a save and a load.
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
            // The joined columns are filled last through the private overload. It reads
            // TicketName, TicketType, TicketTypeName, ShareEmpNo and ShareEmpName, which only rows
            // shaped by GetSelectSQL carry.
            TransData(model, drRow);
            return model;
        }

        /// <summary>
        /// 获取数据策略
        /// </summary>
        private CacheItemPolicy GetTKTicketShareInfoPolicy()
        {
            // Passes the names of the share table and its two ticket tables to DBHelpSQL, which
            // builds the policy from them.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "TK_TicketType", "TK_Ticket", "TK_TicketShare" });
        }

        /// <summary>
        /// Reads the joined columns. TicketType is parsed without a null check. The inner join
        /// conditions in GetWhereSQL require TK_Ticket.TicketType to match a TK_TicketType row, so
        /// it is never null for a returned row.
        /// </summary>
        private void TransData(TKTicketShareInfo model, DataRow drRow)
        {
            model.TicketName = drRow["TicketName"].ToString();
            model.TicketType = Guid.Parse(drRow["TicketType"].ToString());
            model.TicketTypeName = drRow["TicketTypeName"].ToString();
            model.ShareEmpNo = drRow["ShareEmpNo"].ToString();
            model.ShareEmpName = drRow["ShareEmpName"].ToString();
        }

        /// <summary>
        /// 查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry maps a query key to the qualified column it filters, a value type and a
            // name, plus a format for DATETIME fields. Each date column has four keys: the bare
            // name and the _yyyyMMdd form both use yyyy-MM-dd, and the other two add minutes or
            // seconds. The last five keys point at the joined ticket, ticket type and member
            // tables, which every read makes available.
            return new List<HTQueryField> { new HTQueryField("SysID","TK_TicketShare.SysID",HTQueryFieldType.GUID,"SysID"),new HTQueryField("RowStatus","TK_TicketShare.RowStatus",HTQueryFieldType.INTEGER,"RowStatus"),new HTQueryField("RowUDTime","TK_TicketShare.RowUDTime",HTQueryFieldType.DATETIME,"RowUDTime","yyyy-MM-dd"),new HTQueryField("RowUDTime_yyyyMMdd","TK_TicketShare.RowUDTime",HTQueryFieldType.DATETIME,"RowUDTime","yyyy-MM-dd"),new HTQueryField("RowUDTime_yyyyMMddHHmmss","TK_TicketShare.RowUDTime",HTQueryFieldType.DATETIME,"RowUDTime","yyyy-MM-dd HH:mm:ss"),new HTQueryField("RowUDTime_yyyyMMddHHmm","TK_TicketShare.RowUDTime",HTQueryFieldType.DATETIME,"RowUDTime","yyyy-MM-dd HH:mm"),new HTQueryField("RecordNo","TK_TicketShare.RecordNo",HTQueryFieldType.GUID,"RecordNo"),new HTQueryField("Ticket","TK_TicketShare.Ticket",HTQueryFieldType.GUID,"Ticket"),new HTQueryField("SourceType","TK_TicketShare.SourceType",HTQueryFieldType.INTEGER,"SourceType"),new HTQueryField("ShareQuantity","TK_TicketShare.ShareQuantity",HTQueryFieldType.DECIMAL,"ShareQuantity"),new HTQueryField("ShareNum","TK_TicketShare.ShareNum",HTQueryFieldType.INTEGER,"ShareNum"),new HTQueryField("EndDay","TK_TicketShare.EndDay",HTQueryFieldType.DATETIME,"EndDay","yyyy-MM-dd"),new HTQueryField("EndDay_yyyyMMdd","TK_TicketShare.EndDay",HTQueryFieldType.DATETIME,"EndDay","yyyy-MM-dd"),new HTQueryField("EndDay_yyyyMMddHHmmss","TK_TicketShare.EndDay",HTQueryFieldType.DATETIME,"EndDay","yyyy-MM-dd HH:mm:ss"),new HTQueryField("EndDay_yyyyMMddHHmm","TK_TicketShare.EndDay",HTQueryFieldType.DATETIME,"EndDay","yyyy-MM-dd HH:mm"),new HTQueryField("StartTime","TK_TicketShare.StartTime",HTQueryFieldType.DATETIME,"StartTime","yyyy-MM-dd"),new HTQueryField("StartTime_yyyyMMdd","TK_TicketShare.StartTime",HTQueryFieldType.DATETIME,"StartTime","yyyy-MM-dd"),new HTQueryField("StartTime_yyyyMMddHHmmss","TK_TicketShare.StartTime",HTQueryFieldType.DATETIME,"StartTime","yyyy-MM-dd HH:mm:ss"),new HTQueryField("StartTime_yyyyMMddHHmm","TK_TicketShare.StartTime",HTQueryFieldType.DATETIME,"StartTime","yyyy-MM-dd HH:mm"),new HTQueryField("EndTime","TK_TicketShare.EndTime",HTQueryFieldType.DATETIME,"EndTime","yyyy-MM-dd"),new HTQueryField("EndTime_yyyyMMdd","TK_TicketShare.EndTime",HTQueryFieldType.DATETIME,"EndTime","yyyy-MM-dd"),new HTQueryField("EndTime_yyyyMMddHHmmss","TK_TicketShare.EndTime",HTQueryFieldType.DATETIME,"EndTime","yyyy-MM-dd HH:mm:ss"),new HTQueryField("EndTime_yyyyMMddHHmm","TK_TicketShare.EndTime",HTQueryFieldType.DATETIME,"EndTime","yyyy-MM-dd HH:mm"),new HTQueryField("ShareEmpType","TK_TicketShare.ShareEmpType",HTQueryFieldType.INTEGER,"ShareEmpType"),new HTQueryField("ShareEmp","TK_TicketShare.ShareEmp",HTQueryFieldType.GUID,"ShareEmp"),new HTQueryField("ShareTime","TK_TicketShare.ShareTime",HTQueryFieldType.DATETIME,"ShareTime","yyyy-MM-dd"),new HTQueryField("ShareTime_yyyyMMdd","TK_TicketShare.ShareTime",HTQueryFieldType.DATETIME,"ShareTime","yyyy-MM-dd"),new HTQueryField("ShareTime_yyyyMMddHHmmss","TK_TicketShare.ShareTime",HTQueryFieldType.DATETIME,"ShareTime","yyyy-MM-dd HH:mm:ss"),new HTQueryField("ShareTime_yyyyMMddHHmm","TK_TicketShare.ShareTime",HTQueryFieldType.DATETIME,"ShareTime","yyyy-MM-dd HH:mm"),new HTQueryField("IsActive","TK_TicketShare.IsActive",HTQueryFieldType.CHAR,"IsActive"),new HTQueryField("ReceiveNum","TK_TicketShare.ReceiveNum",HTQueryFieldType.INTEGER,"ReceiveNum"),new HTQueryField("BackNum","TK_TicketShare.BackNum",HTQueryFieldType.INTEGER,"BackNum"),new HTQueryField("BackTime","TK_TicketShare.BackTime",HTQueryFieldType.DATETIME,"BackTime","yyyy-MM-dd"),new HTQueryField("BackTime_yyyyMMdd","TK_TicketShare.BackTime",HTQueryFieldType.DATETIME,"BackTime","yyyy-MM-dd"),new HTQueryField("BackTime_yyyyMMddHHmmss","TK_TicketShare.BackTime",HTQueryFieldType.DATETIME,"BackTime","yyyy-MM-dd HH:mm:ss"),new HTQueryField("BackTime_yyyyMMddHHmm","TK_TicketShare.BackTime",HTQueryFieldType.DATETIME,"BackTime","yyyy-MM-dd HH:mm"),new HTQueryField("ShareOutValue","TK_TicketShare.ShareOutValue",HTQueryFieldType.GUID,"ShareOutValue"),new HTQueryField("ShareInValue","TK_TicketShare.ShareInValue",HTQueryFieldType.GUID,"ShareInValue"),new HTQueryField("Project","TK_TicketShare.Project",HTQueryFieldType.GUID,"Project"),new HTQueryField("Part","TK_TicketShare.Part",HTQueryFieldType.GUID,"Part"),new HTQueryField("Shop","TK_TicketShare.Shop",HTQueryFieldType.GUID,"Shop"),new HTQueryField("Computer","TK_TicketShare.Computer",HTQueryFieldType.GUID,"Computer"),new HTQueryField("ComputerIP","TK_TicketShare.ComputerIP",HTQueryFieldType.GUID,"ComputerIP"),new HTQueryField("CreateBy","TK_TicketShare.CreateBy",HTQueryFieldType.GUID,"CreateBy"),new HTQueryField("CreateDay","TK_TicketShare.CreateDay",HTQueryFieldType.DATETIME,"CreateDay","yyyy-MM-dd"),new HTQueryField("CreateDay_yyyyMMdd","TK_TicketShare.CreateDay",HTQueryFieldType.DATETIME,"CreateDay","yyyy-MM-dd"),new HTQueryField("CreateDay_yyyyMMddHHmmss","TK_TicketShare.CreateDay",HTQueryFieldType.DATETIME,"CreateDay","yyyy-MM-dd HH:mm:ss"),new HTQueryField("CreateDay_yyyyMMddHHmm","TK_TicketShare.CreateDay",HTQueryFieldType.DATETIME,"CreateDay","yyyy-MM-dd HH:mm"),new HTQueryField("ModifyBy","TK_TicketShare.ModifyBy",HTQueryFieldType.GUID,"ModifyBy"),new HTQueryField("ModifyDay","TK_TicketShare.ModifyDay",HTQueryFieldType.DATETIME,"ModifyDay","yyyy-MM-dd"),new HTQueryField("ModifyDay_yyyyMMdd","TK_TicketShare.ModifyDay",HTQueryFieldType.DATETIME,"ModifyDay","yyyy-MM-dd"),new HTQueryField("ModifyDay_yyyyMMddHHmmss","TK_TicketShare.ModifyDay",HTQueryFieldType.DATETIME,"ModifyDay","yyyy-MM-dd HH:mm:ss"),new HTQueryField("ModifyDay_yyyyMMddHHmm","TK_TicketShare.ModifyDay",HTQueryFieldType.DATETIME,"ModifyDay","yyyy-MM-dd HH:mm"),new HTQueryField("Remark","TK_TicketShare.Remark",HTQueryFieldType.GUID,"Remark"),
            new HTQueryField("TicketTypeName","TK_TicketType.TicketTypeName",HTQueryFieldType.GUID,"门票类型"),new HTQueryField("TicketName","TK_Ticket.TicketName",HTQueryFieldType.GUID,"门票名称"),new HTQueryField("EmpNo","HR_Emp.EmpNo",HTQueryFieldType.GUID,"会员编号"),new HTQueryField("EmpName","HR_Emp.EmpName",HTQueryFieldType.GUID,"会员名称"),new HTQueryField("EmpAlias","WX_Emp.EmpAlias",HTQueryFieldType.GUID,"微信昵称") };
        }

        /// <summary>
        /// 排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Sort keys cover only TK_TicketShare columns, one for each share column in
            // GetSelectSQL. The joined ticket and member columns can be filtered through
            // GetQueryField but cannot be sorted on here.
            return new List<HTSortField> { new HTSortField("SysID","TK_TicketShare.SysID","SysID"),new HTSortField("RowStatus","TK_TicketShare.RowStatus","RowStatus"),new HTSortField("RowUDTime","TK_TicketShare.RowUDTime","RowUDTime"),new HTSortField("RecordNo","TK_TicketShare.RecordNo","RecordNo"),new HTSortField("Ticket","TK_TicketShare.Ticket","Ticket"),new HTSortField("SourceType","TK_TicketShare.SourceType","SourceType"),new HTSortField("ShareQuantity","TK_TicketShare.ShareQuantity","ShareQuantity"),new HTSortField("ShareNum","TK_TicketShare.ShareNum","ShareNum"),new HTSortField("EndDay","TK_TicketShare.EndDay","EndDay"),new HTSortField("StartTime","TK_TicketShare.StartTime","StartTime"),new HTSortField("EndTime","TK_TicketShare.EndTime","EndTime"),new HTSortField("ShareEmpType","TK_TicketShare.ShareEmpType","ShareEmpType"),new HTSortField("ShareEmp","TK_TicketShare.ShareEmp","ShareEmp"),new HTSortField("ShareTime","TK_TicketShare.ShareTime","ShareTime"),new HTSortField("IsActive","TK_TicketShare.IsActive","IsActive"),new HTSortField("ReceiveNum","TK_TicketShare.ReceiveNum","ReceiveNum"),new HTSortField("BackNum","TK_TicketShare.BackNum","BackNum"),new HTSortField("BackTime","TK_TicketShare.BackTime","BackTime"),new HTSortField("ShareOutValue","TK_TicketShare.ShareOutValue","ShareOutValue"),new HTSortField("ShareInValue","TK_TicketShare.ShareInValue","ShareInValue"),new HTSortField("Project","TK_TicketShare.Project","Project"),new HTSortField("Part","TK_TicketShare.Part","Part"),new HTSortField("Shop","TK_TicketShare.Shop","Shop"),new HTSortField("Computer","TK_TicketShare.Computer","Computer"),new HTSortField("ComputerIP","TK_TicketShare.ComputerIP","ComputerIP"),new HTSortField("CreateBy","TK_TicketShare.CreateBy","CreateBy"),new HTSortField("CreateDay","TK_TicketShare.CreateDay","CreateDay"),new HTSortField("ModifyBy","TK_TicketShare.ModifyBy","ModifyBy"),new HTSortField("ModifyDay","TK_TicketShare.ModifyDay","ModifyDay"),new HTSortField("Remark","TK_TicketShare.Remark","Remark") };
        }

        /// <summary>
        /// Column names here must match those read in both TransData methods. A missing column
        /// makes the DataRow lookup throw.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSqlSelect = new StringBuilder();
            strSqlSelect.Append(" Select ");
            // The 30 share columns come first, then the joined ticket type name, ticket type and
            // ticket name, then the two computed member columns.
            strSqlSelect.Append(" TK_TicketShare.SysID ");
            strSqlSelect.Append(" ,TK_TicketShare.RowStatus ");
            strSqlSelect.Append(" ,TK_TicketShare.RowUDTime ");
            strSqlSelect.Append(" ,TK_TicketShare.RecordNo ");
            strSqlSelect.Append(" ,TK_TicketShare.Ticket ");
            strSqlSelect.Append(" ,TK_TicketShare.SourceType ");
            strSqlSelect.Append(" ,TK_TicketShare.ShareQuantity ");
            strSqlSelect.Append(" ,TK_TicketShare.ShareNum ");
            strSqlSelect.Append(" ,TK_TicketShare.EndDay ");
            strSqlSelect.Append(" ,TK_TicketShare.StartTime ");
            strSqlSelect.Append(" ,TK_TicketShare.EndTime ");
            strSqlSelect.Append(" ,TK_TicketShare.ShareEmpType ");
            strSqlSelect.Append(" ,TK_TicketShare.ShareEmp ");
            strSqlSelect.Append(" ,TK_TicketShare.ShareTime ");
            strSqlSelect.Append(" ,TK_TicketShare.IsActive ");
            strSqlSelect.Append(" ,TK_TicketShare.ReceiveNum ");
            strSqlSelect.Append(" ,TK_TicketShare.BackNum ");
            strSqlSelect.Append(" ,TK_TicketShare.BackTime ");
            strSqlSelect.Append(" ,TK_TicketShare.ShareOutValue ");
            strSqlSelect.Append(" ,TK_TicketShare.ShareInValue ");
            strSqlSelect.Append(" ,TK_TicketShare.Project ");
            strSqlSelect.Append(" ,TK_TicketShare.Part ");
            strSqlSelect.Append(" ,TK_TicketShare.Shop ");
            strSqlSelect.Append(" ,TK_TicketShare.Computer ");
            strSqlSelect.Append(" ,TK_TicketShare.ComputerIP ");
            strSqlSelect.Append(" ,TK_TicketShare.CreateBy ");
            strSqlSelect.Append(" ,TK_TicketShare.CreateDay ");
            strSqlSelect.Append(" ,TK_TicketShare.ModifyBy ");
            strSqlSelect.Append(" ,TK_TicketShare.ModifyDay ");
            strSqlSelect.Append(" ,TK_TicketShare.Remark ");
            strSqlSelect.Append(" ,TK_TicketType.TicketTypeName ");
            // TK_Ticket.TicketType is the join key to TK_TicketType. It is selected so that
            // TransData can fill model.TicketType.
            strSqlSelect.Append(" ,TK_Ticket.TicketType ");
            strSqlSelect.Append(" ,TK_Ticket.TicketName ");
            // The member number and name fall back to the WeChat alias when the sharing member has
            // no HR_Emp row. If neither join matches, both columns are null, and TransData turns
            // them into empty strings.
            strSqlSelect.Append(" ,isnull(HR_Emp.EmpNo ,WX_Emp.EmpAlias) As ShareEmpNo ");
            // ShareEmpName uses the same fallback as ShareEmpNo, so a member found only in WX_Emp
            // shows the alias in both columns.
            strSqlSelect.Append(" ,isnull(HR_Emp.EmpName ,WX_Emp.EmpAlias) As ShareEmpName ");
            return strSqlSelect.ToString();
        }

        /// <summary>
        /// TK_TicketShare must stay last in the comma list. Each Left Join attaches to the table
        /// just before it, and the On clauses refer to TK_TicketShare. Moving it earlier makes
        /// those references fail to bind.
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSqlFrom = new StringBuilder();
            // The three tables in this comma list form a cross product until GetWhereSQL adds the
            // two join conditions. Every read here appends GetWhereSQL right after this clause.
            strSqlFrom.Append(" From TK_TicketType ,TK_Ticket ,TK_TicketShare ");
            // A left join keeps a share whose ShareEmp matches no member row. The member columns
            // are then NULL.
            strSqlFrom.Append(" Left Join HR_Emp On TK_TicketShare.ShareEmp = HR_Emp.SysID ");
            // ShareEmp is matched against both member tables, so a share can come from either kind
            // of member. If both tables matched one id, the row would appear twice.
            strSqlFrom.Append(" Left Join WX_Emp On TK_TicketShare.ShareEmp = WX_Emp.SysID ");
            return strSqlFrom.ToString();
        }

        /// <summary>
        /// This is the base filter for every read. It keeps only Normal rows and gives the inner
        /// join between share, ticket and ticket type. A share whose ticket or ticket type is
        /// missing is never returned. Callers append extra conditions after it, so those must begin
        /// with "And".
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSqlWeb = new StringBuilder();
            strSqlWeb.Append(" Where TK_TicketShare.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // These two equalities act as inner joins across the comma list: share to ticket
            // through Ticket, and ticket to ticket type through TicketType.
            strSqlWeb.Append(" And TK_TicketShare.Ticket = TK_Ticket.SysID ");
            strSqlWeb.Append(" And TK_Ticket.TicketType = TK_TicketType.SysID ");
            return strSqlWeb.ToString();
        }

        /// <summary>
        /// This is the default order when the caller gives no sort, used only by the unpaged
        /// reader.
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSqlOrder = new StringBuilder();
            // The newest ShareTime comes first. Rows with equal ShareTime have no further sort
            // key, so their relative order is left to the server.
            strSqlOrder.Append(" Order By TK_TicketShare.ShareTime Desc ");
            return strSqlOrder.ToString();
        }
        #endregion

    }


}
