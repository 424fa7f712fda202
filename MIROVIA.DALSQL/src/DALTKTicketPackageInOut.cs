/*
 * Stores, reads and counts rows of TK_TicketPackageInOut, where each row records a change to a
 * ticket package: values and use counts before and after, plus the amounts moved in and out.
 * Writes go straight to that table, and Delete only marks a row by status. Every read is assembled
 * from the same pieces: GetSelectSQL, GetFromSQL, GetWhereSQL and either a caller's sort or
 * GetOrderSQL. Those reads join the package, ticket, ticket type and owner employee tables and
 * return only rows with Normal status. Public queries first send HTQueryInfo and HTSortInfo lists
 * through DALQuerySort.Analyse, which fills a where fragment, a sort fragment and a parameter list
 * for the private builders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using MIROVIA.DBUtility;
using MIROVIA.Model;
using System.Runtime.Caching;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 数据访问类:TKTicketPackageInOut
    /// </summary>
    [MIROVIA.Model.DBInfo("TK_TicketPackageInOut")]
    public class DALTKTicketPackageInOut : IDAL.IDALTKTicketPackageInOut
    {
        public DALTKTicketPackageInOut()
        { }

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="sysID">系统编号</param>
        public bool Exists(Guid? sysID)
        {
            // Counts rows with the given SysID that still carry Normal status. A row that Delete
            // has marked therefore makes this return false, even though Remove has not taken it
            // out of the table.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From TK_TicketPackageInOut");
            // The status value is written into the SQL text as an integer literal rather than
            // passed as a parameter, so the statement text is the same on every call.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
			};
			parameters[0].Value = sysID;

            // The decision on the count is left to DBHelpSQL.Exists; this method adds no check of
            // its own on the result.
            return DBHelpSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">业务实体</param>
        public void Add(MIROVIA.Model.TKTicketPackageInOutInfo model)
        {
            // Inserts one row from the model. RowStatus and the three timestamps are filled on the
            // server, not from the model. Project, which the read queries select, is not among the
            // inserted columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Insert Into TK_TicketPackageInOut( ");
            strSql.Append(" SysID ");
            strSql.Append(" ,TicketPackage ");
            strSql.Append(" ,InOutType ");
            strSql.Append(" ,InOutTime ");
            strSql.Append(" ,ValueBefore ");
            strSql.Append(" ,UseNumBefore ");
            strSql.Append(" ,InValue ");
            strSql.Append(" ,OutValue ");
            strSql.Append(" ,ValueAfter ");
            strSql.Append(" ,UseNumAfter ");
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
            strSql.Append(" ,@TicketPackage ");
            strSql.Append(" ,@InOutType ");
            strSql.Append(" ,@InOutTime ");
            strSql.Append(" ,@ValueBefore ");
            strSql.Append(" ,@UseNumBefore ");
            strSql.Append(" ,@InValue ");
            strSql.Append(" ,@OutValue ");
            strSql.Append(" ,@ValueAfter ");
            strSql.Append(" ,@UseNumAfter ");
            strSql.Append(" ,@Part ");
            strSql.Append(" ,@Shop ");
            strSql.Append(" ,@Computer ");
            strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@CreateBy ");
            strSql.Append(" ,@ModifyBy ");
            strSql.Append(" ,@Remark ");
            // A new row always starts with Normal status, which keeps it visible to every read in
            // this class.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // GetDate() is the database server's clock, so RowUDTime, CreateDay and ModifyDay
            // agree with each other and do not depend on the client's clock.
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");

            // The order of this array matters because the assignments below fill it by position
            // through nIndex, not by parameter name. A parameter added or moved here needs its
            // if/else block added or moved to the same place below.
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) //系统编号
                ,new SqlParameter("@TicketPackage", SqlDbType.UniqueIdentifier,16) //礼包
                ,new SqlParameter("@InOutType", SqlDbType.Int,4) //变动方式
                ,new SqlParameter("@InOutTime", SqlDbType.DateTime) //变动时间
                ,new SqlParameter("@ValueBefore", SqlDbType.Decimal,9) //架次价
                ,new SqlParameter("@UseNumBefore", SqlDbType.Int,4) //变动前计次
                ,new SqlParameter("@InValue", SqlDbType.Decimal,9) //因 入 而产生的价值
                ,new SqlParameter("@OutValue", SqlDbType.Decimal,9) //因 出 而产生的价值
                ,new SqlParameter("@ValueAfter", SqlDbType.Decimal,9) //变动后架次价
                ,new SqlParameter("@UseNumAfter", SqlDbType.Int,4) //变动后计次
                ,new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16) //部门
                ,new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) //门店
                ,new SqlParameter("@Computer", SqlDbType.VarChar,50) //电脑名称
                ,new SqlParameter("@ComputerIP", SqlDbType.VarChar,50) //电脑IP
                ,new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) //创建人
                ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) //修改人
                ,new SqlParameter("@Remark", SqlDbType.NVarChar,200) //备注
            };
            // nIndex goes up exactly once in every if/else pair, so the 17 pairs below fill slots
            // 0 to 16 in order.
            int nIndex = 0;
            // When a property is a nullable type with no value, ToString() gives an empty string,
            // so the column gets DBNull. A property that holds a value is passed through as it is.
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.TicketPackage.ToString() != "")
            {
                parameters[nIndex++].Value = model.TicketPackage;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.InOutType.ToString() != "")
            {
                parameters[nIndex++].Value = model.InOutType;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.InOutTime.ToString() != "")
            {
                parameters[nIndex++].Value = model.InOutTime;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ValueBefore.ToString() != "")
            {
                parameters[nIndex++].Value = model.ValueBefore;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.UseNumBefore.ToString() != "")
            {
                parameters[nIndex++].Value = model.UseNumBefore;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.InValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.InValue;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.OutValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.OutValue;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ValueAfter.ToString() != "")
            {
                parameters[nIndex++].Value = model.ValueAfter;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.UseNumAfter.ToString() != "")
            {
                parameters[nIndex++].Value = model.UseNumAfter;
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

            // Add returns nothing, so a caller learns of a failed insert only through whatever
            // DBHelpSQL.ExecSQL throws.
            DBHelpSQL.ExecSQL(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">业务实体</param>
        /// <returns>是否成功</returns>
        public bool Update(MIROVIA.Model.TKTicketPackageInOutInfo model)
        {
            // Rewrites the row matched by SysID with the model's values. Part, CreateBy,
            // CreateDay, Project and RowStatus are not in the Set list, so their stored values
            // stay as they were. The Where clause does not test RowStatus, so a row already marked
            // deleted is updated as well.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update TK_TicketPackageInOut Set ");
            strSql.Append(" TicketPackage = @TicketPackage ");
            strSql.Append(" ,InOutType = @InOutType ");
            strSql.Append(" ,InOutTime = @InOutTime ");
            strSql.Append(" ,ValueBefore = @ValueBefore ");
            strSql.Append(" ,UseNumBefore = @UseNumBefore ");
            strSql.Append(" ,InValue = @InValue ");
            strSql.Append(" ,OutValue = @OutValue ");
            strSql.Append(" ,ValueAfter = @ValueAfter ");
            strSql.Append(" ,UseNumAfter = @UseNumAfter ");
            strSql.Append(" ,Shop = @Shop ");
            strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,Remark = @Remark ");
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            // SysID appears only here as the key. Any of the columns listed above that the model
            // leaves without a value is overwritten with NULL, not skipped.
            strSql.Append(" Where SysID = @SysID");

            // This array holds 15 entries, not the 17 used by Add, because Part and CreateBy are
            // left out. The if/else blocks below must follow this exact order.
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) //系统编号
                ,new SqlParameter("@TicketPackage", SqlDbType.UniqueIdentifier,16) //礼包
                ,new SqlParameter("@InOutType", SqlDbType.Int,4) //变动方式
                ,new SqlParameter("@InOutTime", SqlDbType.DateTime) //时间
                ,new SqlParameter("@ValueBefore", SqlDbType.Decimal,9) //架次价
                ,new SqlParameter("@UseNumBefore", SqlDbType.Int,4) //变动前计次
                ,new SqlParameter("@InValue", SqlDbType.Decimal,9) //因 入 而产生的价值
                ,new SqlParameter("@OutValue", SqlDbType.Decimal,9) //因 出 而产生的价值
                ,new SqlParameter("@ValueAfter", SqlDbType.Decimal,9) //变动后架次价
                ,new SqlParameter("@UseNumAfter", SqlDbType.Int,4) //变动后计次
                ,new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16) //门店
                ,new SqlParameter("@Computer", SqlDbType.VarChar,50) //电脑名称
                ,new SqlParameter("@ComputerIP", SqlDbType.VarChar,50) //电脑IP
                ,new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) //修改人
                ,new SqlParameter("@Remark", SqlDbType.NVarChar,200) //备注
            };
            // The position-based fill works as in Add: slot 0 is @SysID, slot 14 is @Remark.
            int nIndex = 0;

            // A SysID with no value becomes DBNull. In SQL, "SysID = NULL" matches no row, so the
            // statement changes nothing and the method returns false.
            if (model.SysID.ToString() != "")
            {
                parameters[nIndex++].Value = model.SysID;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.TicketPackage.ToString() != "")
            {
                parameters[nIndex++].Value = model.TicketPackage;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.InOutType.ToString() != "")
            {
                parameters[nIndex++].Value = model.InOutType;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.InOutTime.ToString() != "")
            {
                parameters[nIndex++].Value = model.InOutTime;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ValueBefore.ToString() != "")
            {
                parameters[nIndex++].Value = model.ValueBefore;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.UseNumBefore.ToString() != "")
            {
                parameters[nIndex++].Value = model.UseNumBefore;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.InValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.InValue;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.OutValue.ToString() != "")
            {
                parameters[nIndex++].Value = model.OutValue;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.ValueAfter.ToString() != "")
            {
                parameters[nIndex++].Value = model.ValueAfter;
            }
            else
            {
                parameters[nIndex++].Value = System.DBNull.Value;
            }
            if (model.UseNumAfter.ToString() != "")
            {
                parameters[nIndex++].Value = model.UseNumAfter;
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
            // Reports success only when ExecSQL's result is above zero. For example, a SysID that
            // matches no row gives 0, and the method returns false.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="model">业务实体</param>
        public bool Delete(MIROVIA.Model.TKTicketPackageInOutInfo model)
        {
            // Deletes softly: the row stays in the table, with its status set to Delete and its
            // modifier and modify times updated. Every read here filters on Normal status, so the
            // row drops out of GetModel, the lists and the counts.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Update TK_TicketPackageInOut Set ");
            // The Delete status is built into the statement as an integer literal, the same way
            // Normal is written in the other statements.
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            // Only SysID and ModifyBy are read from the model. The result is true when ExecSQL
            // reports more than zero rows changed.
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Deletes the row outright, whatever its status, so it also removes rows that Delete
            // has already marked. Once it is gone, Exists and every read lose it for good.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Delete TK_TicketPackageInOut  ");
            strSql.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到实体
        /// </summary>
        public MIROVIA.Model.TKTicketPackageInOutInfo GetModel(Guid? sysID)
        {
            // Fetches one row through the shared list query, so the result includes the joined
            // package, ticket and owner columns. The row is found only if it has Normal status and
            // its package, ticket and ticket type rows exist.
            StringBuilder strSql = new StringBuilder();
            // The fragment starts with "And" because GetModelList adds it right after GetWhereSQL,
            // which already opens the Where clause.
            strSql.Append(" And TK_TicketPackageInOut.SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
			};
            parameters[0].Value = sysID;
            // The empty sort means GetOrderSQL orders the result. SysID should match at most one
            // row, so the order makes no difference here.
            List<TKTicketPackageInOutInfo> listModel = GetModelList(strSql.ToString(), "", parameters);
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            // Returns null both for an unknown SysID and for a row that fails the status or join
            // conditions, so callers must check for null.
            return null;
        }

        /// <summary>
        /// 获得所有数据列表
        /// </summary>
        public List<MIROVIA.Model.TKTicketPackageInOutInfo> GetModelAll()
        {
            // Sends no extra filter and no sort, so the result holds every Normal row that passes
            // the joins, newest InOutTime first, with no limit on the count.
            return GetModelList("","", null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        public List<MIROVIA.Model.TKTicketPackageInOutInfo> GetModelList(List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            // Fills the three collections through Analyse. They are then passed on as the where
            // text, the sort text and the parameter array of the private query.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();

            // Analyse's where text is added straight after GetWhereSQL's conditions, so it has to
            // begin with a connector, as GetModel's "And" fragment does. Its sort text must not
            // contain "Order By", because the private method adds that keyword itself.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sqlParameters);
            return GetModelList(strWhere.ToString(), strSort.ToString(), sqlParameters.ToArray());
        }

        /// <summary>
        /// 取得条数
        /// </summary>
        public int GetModelCount(List<MIROVIA.Model.HTQueryInfo> listQuery)
        {
            // Counts the rows that the list query would return for the same filter, using the same
            // joins and status condition. Because the builders are shared, a page count worked out
            // from this value agrees with what the paged list returns.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();

            // This overload of Analyse takes no sort list, because ordering has no effect on a
            // count.
            DALQuerySort.Analyse(listQuery, strWhere, sqlParameters);
            return GetModelCount(strWhere.ToString(), sqlParameters.ToArray());
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        public List<MIROVIA.Model.TKTicketPackageInOutInfo> GetModelList(int nPageIndex, int nPageSize,  List<MIROVIA.Model.HTQueryInfo> listQuery, List<MIROVIA.Model.HTSortInfo> listSort)
        {
            // Paged form of the query. nPageIndex counts from 1, and both the page number and the
            // page size are passed through unchanged to the private paged builder.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();

            // An empty sort makes the paged query number the rows by GetOrderSQL.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, sqlParameters);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), sqlParameters.ToArray());
        }

        #region 私有方法
        /// <summary>
        /// 查询
        /// </summary>
        private List<MIROVIA.Model.TKTicketPackageInOutInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // Builds the full statement in this order: select list, joined From, base Where, the
            // caller's extra conditions, then an ordering. The parameters go to DBHelpSQL together
            // with the finished text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // Trim() means a where string made only of spaces counts as empty and adds nothing.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // A caller's sort takes the place of the default ordering. When the sort is empty,
            // GetOrderSQL supplies the whole "Order By" clause.
            if (strSort.Trim() != "")
            {
                strSql.Append(" Order By " + strSort);
            }
            else
            {
                strSql.Append(GetOrderSQL());
            }

            // Only the first table of the returned DataSet is read. Each of its rows becomes one
            // model through TransData, in the order the query returned them.
            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MIROVIA.Model.TKTicketPackageInOutInfo> listModel = new List<MIROVIA.Model.TKTicketPackageInOutInfo>();
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }

            return listModel;
        }
        
        /// <summary>
        /// 取得条数
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <param name="sqlParameters">参数</param>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where pieces as the list queries but no select list and no
            // ordering, so the number matches the rows those queries would return for the same
            // filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }

            // The cast to int works because Count(1) returns an SQL int, which comes back as a
            // boxed Int32. An unboxing cast to any other numeric type would throw.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 查询
        /// </summary>
        private List<MIROVIA.Model.TKTicketPackageInOutInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Returns one page by numbering the filtered rows in a subquery, TabA, and joining it
            // back to the in/out table on SysID. Example: nPageIndex 3 and nPageSize 20 give "Top
            // 60" in the subquery and "RowIndex > 40" outside it, which leaves rows 41 to 60.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // The comma after GetFromSQL adds TabA as one more table in the outer From list. "Top"
            // keeps only as many numbered rows as the requested page needs; page 0 gives Top 0 and
            // returns an empty list.
            strSql.Append(" ,( " + " Select Top " + (nPageIndex * nPageSize).ToString());
            // Row_Number runs over the whole filtered set before Top cuts it. The numbering
            // therefore follows the caller's sort or the default order in the same way as the
            // unpaged list.
            strSql.Append(" TK_TicketPackageInOut.SysID " + " ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSql.Append(" " + strWhere);
            }
            // Ordering the subquery by RowIndex is what makes Top keep the lowest row numbers,
            // namely the rows of this page and of every page before it.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer query repeats the status and join conditions for its own copies of the
            // tables. It has to, because the joined columns it selects come from those copies and
            // not from TabA.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And TK_TicketPackageInOut.SysID = TabA.SysID ");
            // Rows of earlier pages are dropped here. Page 1 gives "RowIndex > 0", so every row
            // from the Top set is kept.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            strSql.Append(" Order By TabA.RowIndex ");
            DataSet dsData = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);
            List<MIROVIA.Model.TKTicketPackageInOutInfo> listModel = new List<MIROVIA.Model.TKTicketPackageInOutInfo>();
            foreach (DataRow drRow in dsData.Tables[0].Rows)
            {
                listModel.Add(TransData(drRow));
            }

            return listModel;
        }

        /// <summary>
        /// 数据行转换为实体
        /// </summary>
        /// <param name="drRow">数据行</param>
        public MIROVIA.Model.TKTicketPackageInOutInfo TransData(DataRow drRow)
        {
            // A column that is DBNull gives an empty string from ToString(), so each guarded field
            // keeps the model's default when the database has no value.
            MIROVIA.Model.TKTicketPackageInOutInfo model = new MIROVIA.Model.TKTicketPackageInOutInfo();
            // Values are turned into text and parsed back. DateTime and decimal use the current
            // culture for both steps, so the text and the parse agree with each other.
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
            if (drRow["TicketPackage"].ToString() != "")
            {
                model.TicketPackage = Guid.Parse(drRow["TicketPackage"].ToString());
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
            if (drRow["UseNumBefore"].ToString() != "")
            {
                model.UseNumBefore = int.Parse(drRow["UseNumBefore"].ToString());
            }
            if (drRow["InValue"].ToString() != "")
            {
                model.InValue = decimal.Parse(drRow["InValue"].ToString());
            }
            if (drRow["OutValue"].ToString() != "")
            {
                model.OutValue = decimal.Parse(drRow["OutValue"].ToString());
            }
            if (drRow["ValueAfter"].ToString() != "")
            {
                model.ValueAfter = decimal.Parse(drRow["ValueAfter"].ToString());
            }
            if (drRow["UseNumAfter"].ToString() != "")
            {
                model.UseNumAfter = int.Parse(drRow["UseNumAfter"].ToString());
            }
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
            // String columns get an empty string, not null, when the database value is NULL,
            // because DBNull.ToString() is empty.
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

            // After the table's own columns, the private overload copies the columns joined in by
            // GetSelectSQL.
            TransData(model, drRow);
            return model;
        }        

        /// <summary>
        /// Cache
        /// </summary>
        private CacheItemPolicy GetTKTicketPackageInOutInfoPolicy()
        {
            // Passes DBHelpSQL.GetCacheItemPolicy the names of the four tables that GetFromSQL
            // joins through the Where clause. The two employee tables that it left-joins are not
            // in the list.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "TK_TicketType", "TK_Ticket", "TK_TicketPackage", "TK_TicketPackageInOut" });
        }

        private void TransData(MIROVIA.Model.TKTicketPackageInOutInfo model, DataRow drRow)
        {
            // Reads columns that exist only because GetSelectSQL adds the joined tables. A DataRow
            // built from another select list would lack them, and the indexer would throw.
            model.RecordNo = drRow["RecordNo"].ToString();
            model.TicketName = drRow["TicketName"].ToString();
            // TicketType is parsed without the empty check used above, so the row must carry a
            // value. The join on TK_Ticket.TicketType in GetWhereSQL keeps only rows where that
            // column matched a ticket type.
            model.TicketType = Guid.Parse(drRow["TicketType"].ToString());
            model.TicketTypeName = drRow["TicketTypeName"].ToString();
            model.OwnerEmpNo = drRow["OwnerEmpNo"].ToString();
            model.OwnerEmpName = drRow["OwnerEmpName"].ToString();
        }

        /// <summary>
        /// 可查询字段
        /// </summary>
        public List<MIROVIA.Model.HTQueryField> GetQueryField()
        {
            // Lists the filters that callers may use. Each entry names a key, the qualified column
            // it maps to, a value type and a fourth text; TIME entries also carry a date format.
            // The suffixed time keys, such as InOutTime_yyyyMMddHHmm, point to the same column
            // with a different format. The last entries reach into the joined tables, and the Emp
            // ones use the HR_Emp and WX_Emp columns directly, not the combined Owner columns.
            return new List<MIROVIA.Model.HTQueryField>() {
                new MIROVIA.Model.HTQueryField("SysID", "TK_TicketPackageInOut.SysID", HTQueryFieldType.STRING, "SysID")
                ,new MIROVIA.Model.HTQueryField("RowStatus", "TK_TicketPackageInOut.RowStatus", HTQueryFieldType.INT, "RowStatus")
                ,new MIROVIA.Model.HTQueryField("RowUDTime", "TK_TicketPackageInOut.RowUDTime", HTQueryFieldType.TIME, "RowUDTime", "yyyy-MM-dd")
                ,new MIROVIA.Model.HTQueryField("RowUDTime_yyyyMMdd", "TK_TicketPackageInOut.RowUDTime", HTQueryFieldType.TIME, "RowUDTime", "yyyy-MM-dd")
                ,new MIROVIA.Model.HTQueryField("RowUDTime_yyyyMMddHHmmss", "TK_TicketPackageInOut.RowUDTime", HTQueryFieldType.TIME, "RowUDTime", "yyyy-MM-dd HH:mm:ss")
                ,new MIROVIA.Model.HTQueryField("RowUDTime_yyyyMMddHHmm", "TK_TicketPackageInOut.RowUDTime", HTQueryFieldType.TIME, "RowUDTime", "yyyy-MM-dd HH:mm")
                ,new MIROVIA.Model.HTQueryField("TicketPackage", "TK_TicketPackageInOut.TicketPackage", HTQueryFieldType.STRING, "TicketPackage")
                ,new MIROVIA.Model.HTQueryField("InOutType", "TK_TicketPackageInOut.InOutType", HTQueryFieldType.INT, "InOutType")
                ,new MIROVIA.Model.HTQueryField("InOutTime", "TK_TicketPackageInOut.InOutTime", HTQueryFieldType.TIME, "InOutTime", "yyyy-MM-dd")
                ,new MIROVIA.Model.HTQueryField("InOutTime_yyyyMMdd", "TK_TicketPackageInOut.InOutTime", HTQueryFieldType.TIME, "InOutTime", "yyyy-MM-dd")
                ,new MIROVIA.Model.HTQueryField("InOutTime_yyyyMMddHHmmss", "TK_TicketPackageInOut.InOutTime", HTQueryFieldType.TIME, "InOutTime", "yyyy-MM-dd HH:mm:ss")
                ,new MIROVIA.Model.HTQueryField("InOutTime_yyyyMMddHHmm", "TK_TicketPackageInOut.InOutTime", HTQueryFieldType.TIME, "InOutTime", "yyyy-MM-dd HH:mm")
                ,new MIROVIA.Model.HTQueryField("ValueBefore", "TK_TicketPackageInOut.ValueBefore", HTQueryFieldType.DECIMAL, "ValueBefore")
                ,new MIROVIA.Model.HTQueryField("UseNumBefore", "TK_TicketPackageInOut.UseNumBefore", HTQueryFieldType.INT, "UseNumBefore")
                ,new MIROVIA.Model.HTQueryField("InValue", "TK_TicketPackageInOut.InValue", HTQueryFieldType.DECIMAL, "InValue")
                ,new MIROVIA.Model.HTQueryField("OutValue", "TK_TicketPackageInOut.OutValue", HTQueryFieldType.DECIMAL, "OutValue")
                ,new MIROVIA.Model.HTQueryField("ValueAfter", "TK_TicketPackageInOut.ValueAfter", HTQueryFieldType.DECIMAL, "ValueAfter")
                ,new MIROVIA.Model.HTQueryField("UseNumAfter", "TK_TicketPackageInOut.UseNumAfter", HTQueryFieldType.INT, "UseNumAfter")
                ,new MIROVIA.Model.HTQueryField("Project", "TK_TicketPackageInOut.Project", HTQueryFieldType.STRING, "Project")
                ,new MIROVIA.Model.HTQueryField("Part", "TK_TicketPackageInOut.Part", HTQueryFieldType.STRING, "Part")
                ,new MIROVIA.Model.HTQueryField("Shop", "TK_TicketPackageInOut.Shop", HTQueryFieldType.STRING, "Shop")
                ,new MIROVIA.Model.HTQueryField("Computer", "TK_TicketPackageInOut.Computer", HTQueryFieldType.STRING, "Computer")
                ,new MIROVIA.Model.HTQueryField("ComputerIP", "TK_TicketPackageInOut.ComputerIP", HTQueryFieldType.STRING, "ComputerIP")
                ,new MIROVIA.Model.HTQueryField("CreateBy", "TK_TicketPackageInOut.CreateBy", HTQueryFieldType.STRING, "CreateBy")
                ,new MIROVIA.Model.HTQueryField("CreateDay", "TK_TicketPackageInOut.CreateDay", HTQueryFieldType.TIME, "CreateDay", "yyyy-MM-dd")
                ,new MIROVIA.Model.HTQueryField("CreateDay_yyyyMMdd", "TK_TicketPackageInOut.CreateDay", HTQueryFieldType.TIME, "CreateDay", "yyyy-MM-dd")
                ,new MIROVIA.Model.HTQueryField("CreateDay_yyyyMMddHHmmss", "TK_TicketPackageInOut.CreateDay", HTQueryFieldType.TIME, "CreateDay", "yyyy-MM-dd HH:mm:ss")
                ,new MIROVIA.Model.HTQueryField("CreateDay_yyyyMMddHHmm", "TK_TicketPackageInOut.CreateDay", HTQueryFieldType.TIME, "CreateDay", "yyyy-MM-dd HH:mm")
                ,new MIROVIA.Model.HTQueryField("ModifyBy", "TK_TicketPackageInOut.ModifyBy", HTQueryFieldType.STRING, "ModifyBy")
                ,new MIROVIA.Model.HTQueryField("ModifyDay", "TK_TicketPackageInOut.ModifyDay", HTQueryFieldType.TIME, "ModifyDay", "yyyy-MM-dd")
                ,new MIROVIA.Model.HTQueryField("ModifyDay_yyyyMMdd", "TK_TicketPackageInOut.ModifyDay", HTQueryFieldType.TIME, "ModifyDay", "yyyy-MM-dd")
                ,new MIROVIA.Model.HTQueryField("ModifyDay_yyyyMMddHHmmss", "TK_TicketPackageInOut.ModifyDay", HTQueryFieldType.TIME, "ModifyDay", "yyyy-MM-dd HH:mm:ss")
                ,new MIROVIA.Model.HTQueryField("ModifyDay_yyyyMMddHHmm", "TK_TicketPackageInOut.ModifyDay", HTQueryFieldType.TIME, "ModifyDay", "yyyy-MM-dd HH:mm")
                ,new MIROVIA.Model.HTQueryField("Remark", "TK_TicketPackageInOut.Remark", HTQueryFieldType.STRING, "Remark")

            , new MIROVIA.Model.HTQueryField("RecordNo", "TK_TicketPackage.RecordNo", HTQueryFieldType.STRING, "分赠单号")

            , new MIROVIA.Model.HTQueryField("TicketTypeName", "TK_TicketType.TicketTypeName", HTQueryFieldType.STRING, "门票类型")
            , new MIROVIA.Model.HTQueryField("TicketName", "TK_Ticket.TicketName", HTQueryFieldType.STRING, "门票名称")
            , new MIROVIA.Model.HTQueryField("EmpNo", "HR_Emp.EmpNo", HTQueryFieldType.STRING, "会员编号")
            , new MIROVIA.Model.HTQueryField("EmpName", "HR_Emp.EmpName", HTQueryFieldType.STRING, "会员名称")
            , new MIROVIA.Model.HTQueryField("EmpAlias", "WX_Emp.EmpAlias", HTQueryFieldType.STRING, "微信昵称")
            };
        }

        /// <summary>
        /// 可排序字段
        /// </summary>
        public List<MIROVIA.Model.HTSortField> GetSortField()
        {
            // Lists the columns callers may sort by. Every entry is a column of
            // TK_TicketPackageInOut itself, so joined columns such as RecordNo or TicketName can
            // be filtered on but not sorted by.
            return new List<MIROVIA.Model.HTSortField>() {
                new MIROVIA.Model.HTSortField("SysID", "TK_TicketPackageInOut.SysID", "SysID")
                ,new MIROVIA.Model.HTSortField("RowStatus", "TK_TicketPackageInOut.RowStatus", "RowStatus")
                ,new MIROVIA.Model.HTSortField("RowUDTime", "TK_TicketPackageInOut.RowUDTime", "RowUDTime")
                ,new MIROVIA.Model.HTSortField("TicketPackage", "TK_TicketPackageInOut.TicketPackage", "TicketPackage")
                ,new MIROVIA.Model.HTSortField("InOutType", "TK_TicketPackageInOut.InOutType", "InOutType")
                ,new MIROVIA.Model.HTSortField("InOutTime", "TK_TicketPackageInOut.InOutTime", "InOutTime")
                ,new MIROVIA.Model.HTSortField("ValueBefore", "TK_TicketPackageInOut.ValueBefore", "ValueBefore")
                ,new MIROVIA.Model.HTSortField("UseNumBefore", "TK_TicketPackageInOut.UseNumBefore", "UseNumBefore")
                ,new MIROVIA.Model.HTSortField("InValue", "TK_TicketPackageInOut.InValue", "InValue")
                ,new MIROVIA.Model.HTSortField("OutValue", "TK_TicketPackageInOut.OutValue", "OutValue")
                ,new MIROVIA.Model.HTSortField("ValueAfter", "TK_TicketPackageInOut.ValueAfter", "ValueAfter")
                ,new MIROVIA.Model.HTSortField("UseNumAfter", "TK_TicketPackageInOut.UseNumAfter", "UseNumAfter")
                ,new MIROVIA.Model.HTSortField("Project", "TK_TicketPackageInOut.Project", "Project")
                ,new MIROVIA.Model.HTSortField("Part", "TK_TicketPackageInOut.Part", "Part")
                ,new MIROVIA.Model.HTSortField("Shop", "TK_TicketPackageInOut.Shop", "Shop")
                ,new MIROVIA.Model.HTSortField("Computer", "TK_TicketPackageInOut.Computer", "Computer")
                ,new MIROVIA.Model.HTSortField("ComputerIP", "TK_TicketPackageInOut.ComputerIP", "ComputerIP")
                ,new MIROVIA.Model.HTSortField("CreateBy", "TK_TicketPackageInOut.CreateBy", "CreateBy")
                ,new MIROVIA.Model.HTSortField("CreateDay", "TK_TicketPackageInOut.CreateDay", "CreateDay")
                ,new MIROVIA.Model.HTSortField("ModifyBy", "TK_TicketPackageInOut.ModifyBy", "ModifyBy")
                ,new MIROVIA.Model.HTSortField("ModifyDay", "TK_TicketPackageInOut.ModifyDay", "ModifyDay")
                ,new MIROVIA.Model.HTSortField("Remark", "TK_TicketPackageInOut.Remark", "Remark")
            };
        }

        /// <summary>
        /// 取得查询SQL
        /// </summary>
        private string GetSelectSQL()
        {
            // Each name here is read back by name in TransData, so a column added here also needs
            // a matching read there. Every column carries a table prefix because the in/out table
            // and the joined tables share names such as SysID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" TK_TicketPackageInOut.SysID ");
            strSql.Append(" ,TK_TicketPackageInOut.RowStatus ");
            strSql.Append(" ,TK_TicketPackageInOut.RowUDTime ");
            strSql.Append(" ,TK_TicketPackageInOut.TicketPackage ");
            strSql.Append(" ,TK_TicketPackageInOut.InOutType ");
            strSql.Append(" ,TK_TicketPackageInOut.InOutTime ");
            strSql.Append(" ,TK_TicketPackageInOut.ValueBefore ");
            strSql.Append(" ,TK_TicketPackageInOut.UseNumBefore ");
            strSql.Append(" ,TK_TicketPackageInOut.InValue ");
            strSql.Append(" ,TK_TicketPackageInOut.OutValue ");
            strSql.Append(" ,TK_TicketPackageInOut.ValueAfter ");
            strSql.Append(" ,TK_TicketPackageInOut.UseNumAfter ");
            strSql.Append(" ,TK_TicketPackageInOut.Project ");
            strSql.Append(" ,TK_TicketPackageInOut.Part ");
            strSql.Append(" ,TK_TicketPackageInOut.Shop ");
            strSql.Append(" ,TK_TicketPackageInOut.Computer ");
            strSql.Append(" ,TK_TicketPackageInOut.ComputerIP ");
            strSql.Append(" ,TK_TicketPackageInOut.CreateBy ");
            strSql.Append(" ,TK_TicketPackageInOut.CreateDay ");
            strSql.Append(" ,TK_TicketPackageInOut.ModifyBy ");
            strSql.Append(" ,TK_TicketPackageInOut.ModifyDay ");
            strSql.Append(" ,TK_TicketPackageInOut.Remark ");

            // The joined columns start here. TicketType comes from TK_Ticket, and TransData parses
            // it as a Guid.
            strSql.Append(" ,TK_TicketPackage.RecordNo ");

            strSql.Append(" ,TK_TicketType.TicketTypeName ");
            strSql.Append(" ,TK_Ticket.TicketType ");
            strSql.Append(" ,TK_Ticket.TicketName ");

            // Uses the HR_Emp value when the owner is found in that table and otherwise
            // WX_Emp.EmpAlias. Both Owner columns fall back to the same alias, and they are NULL
            // when neither employee table matches.
            strSql.Append(" ,isnull(HR_Emp.EmpNo ,WX_Emp.EmpAlias) As OwnerEmpNo ");
            strSql.Append(" ,isnull(HR_Emp.EmpName ,WX_Emp.EmpAlias) As OwnerEmpName ");
            return strSql.ToString();
        }

        /// <summary>
        /// 取得联接SQL
        /// </summary>
        private string GetFromSQL()
        {
            // The comma-separated tables are joined through conditions in GetWhereSQL. The Left
            // Join clauses bind only to the table written just before them, so TK_TicketPackage
            // has to stay last in the list for OwnerEmp to resolve in the On conditions.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From TK_TicketPackageInOut ,TK_TicketType ,TK_Ticket ,TK_TicketPackage  ");
            // Left joins keep a row even when its package owner is in neither employee table; the
            // owner columns then come back NULL.
            strSql.Append(" Left Join HR_Emp On TK_TicketPackage.OwnerEmp = HR_Emp.SysID ");
            strSql.Append(" Left Join WX_Emp On TK_TicketPackage.OwnerEmp = WX_Emp.SysID ");
            return strSql.ToString();
        }

        /// <summary>
        /// 取得条件SQL
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Only the in/out table's own status is tested. The status of the joined package,
            // ticket and ticket type rows is not checked.
            strSql.Append(" Where TK_TicketPackageInOut.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            // These three equalities act as inner joins. A row whose package, ticket or ticket
            // type cannot be found is left out of every list, page, count and GetModel result.
            strSql.Append(" And TK_TicketPackageInOut.TicketPackage = TK_TicketPackage.SysID ");
            strSql.Append(" And TK_TicketPackage.Ticket = TK_Ticket.SysID ");
            strSql.Append(" And TK_Ticket.TicketType = TK_TicketType.SysID ");
            return strSql.ToString();
        }

        /// <summary>
        /// 取得默认排序SQL
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // Newest InOutTime first. The string already holds "Order By", so it is appended as a
            // whole, and inside Row_Number's Over clause it replaces the "Order By" plus caller
            // sort.
            strSql.Append(" Order By TK_TicketPackageInOut.InOutTime Desc ");
            return strSql.ToString();
        }
        #endregion
    }
}
