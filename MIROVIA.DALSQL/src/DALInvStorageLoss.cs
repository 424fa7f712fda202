/*
 * Reads and writes rows of the Inv_StorageLoss table through DBHelpSQL, building each SQL
 * statement as text with a StringBuilder and passing values in SqlParameter arrays. Add inserts a
 * row with a Normal row status and server timestamps, Update rewrites most columns by SysID,
 * Delete only changes RowStatus, and Remove deletes the row outright. All model reads go through
 * the private GetModelList or GetModelCount. These join Inv_StorageLoss to Inv_Storage on the
 * storage key, keep only Normal rows, append caller conditions that start with And, and map each
 * DataRow to InvStorageLossInfo with TransData. The public list and count methods turn HTQueryInfo
 * and HTSortInfo lists into those condition, sort and parameter pieces through
 * DALQuerySort.Analyse.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 表 Inv_StorageLoss 的数据访问实现
    /// </summary>
    [DBInfo("Inv_StorageLoss")]
    public class DALInvStorageLoss : IDALInvStorageLoss
    {
        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public DALInvStorageLoss()
        {

        }

        #endregion

        #region 公共函数
        /// <summary>
        /// 判断数据库中是否已经存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            StringBuilder strSQL = new StringBuilder();

            // Counts only rows whose RowStatus is Normal, so a row soft-deleted by Delete reports
            // false even though it is still in the table. Unlike the model reads, this query has
            // no join to Inv_Storage, so a row whose Storage has no match still counts.
            strSQL.Append(" Select Count(1) As RecordCount ");
            strSQL.Append(" From Inv_StorageLoss");
            // The status is the integer of HTRowStatus.Normal written into the text. Only SysID is
            // bound as a parameter.
            strSQL.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            strSQL.Append(" And SysID = @SysID ");

            SqlParameter[] parameters = {
                new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
            };

            parameters[0].Value = sysID;

            return DBHelpSQL.Exists(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 增加新的记录
        /// </summary>
        public void Add(InvStorageLossInfo model)
        {
            // The column list and the Values list must stay in the same order: sixteen bound
            // parameters first, then RowStatus, RowUDTime, CreateDay and ModifyDay, which are
            // filled on the server.
            StringBuilder strSQL = new StringBuilder();

            strSQL.Append(" Insert Into Inv_StorageLoss( ");


            // SysID comes from the caller and nothing here generates a key, so the model must
            // carry its SysID before Add is called.
            strSQL.Append(" SysID ");

            strSQL.Append(" ,RecordNo ");

            strSQL.Append(" ,RecordStatus ");

            strSQL.Append(" ,Storage ");

            strSQL.Append(" ,SumMoney ");

            strSQL.Append(" ,MakeBy ");

            strSQL.Append(" ,MakeDay ");

            strSQL.Append(" ,CheckBy ");

            strSQL.Append(" ,CheckDay ");

            strSQL.Append(" ,Part ");

            strSQL.Append(" ,Shop ");

            strSQL.Append(" ,ComputerIP ");

            strSQL.Append(" ,Computer ");

            strSQL.Append(" ,CreateBy ");

            strSQL.Append(" ,ModifyBy ");

            strSQL.Append(" ,Remark ");

            // Project is read back by TransData but is not among the inserted columns.
            strSQL.Append(" ,RowStatus ");

            strSQL.Append(" ,RowUDTime ");

            strSQL.Append(" ,CreateDay ");

            strSQL.Append(" ,ModifyDay ");





            strSQL.Append(" ) Values ( ");

            strSQL.Append(" @SysID ");

            strSQL.Append(" ,@RecordNo ");

            strSQL.Append(" ,@RecordStatus ");

            strSQL.Append(" ,@Storage ");

            strSQL.Append(" ,@SumMoney ");

            strSQL.Append(" ,@MakeBy ");

            strSQL.Append(" ,@MakeDay ");

            strSQL.Append(" ,@CheckBy ");

            strSQL.Append(" ,@CheckDay ");

            strSQL.Append(" ,@Part ");

            strSQL.Append(" ,@Shop ");

            strSQL.Append(" ,@ComputerIP ");

            strSQL.Append(" ,@Computer ");

            strSQL.Append(" ,@CreateBy ");

            strSQL.Append(" ,@ModifyBy ");

            strSQL.Append(" ,@Remark ");

            // A new row always starts as Normal, so it is visible to Exists at once and, given a
            // matching storage, to the list reads.
            strSQL.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());

            // These three GetDate() calls fill RowUDTime, CreateDay and ModifyDay in that order.
            // Create and modify times therefore both start at the insert time on the database
            // server clock.
            strSQL.Append(" ,GetDate() ");

            strSQL.Append(" ,GetDate() ");

            strSQL.Append(" ,GetDate() ");



            strSQL.Append(" ) ");

            // The array order is the order in which the nPara counter fills the slots below.
            // Adding or moving a parameter means moving its assignment line to the same position.
            SqlParameter[] parameters = {
                                            new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),

                                            new SqlParameter("@RecordNo", SqlDbType.VarChar,50),

                                            new SqlParameter("@RecordStatus", SqlDbType.Int,4),

                                            new SqlParameter("@Storage", SqlDbType.UniqueIdentifier,16),

                                            new SqlParameter("@SumMoney", SqlDbType.Decimal,9),

                                            new SqlParameter("@MakeBy", SqlDbType.VarChar,50),

                                            new SqlParameter("@MakeDay", SqlDbType.DateTime),

                                            new SqlParameter("@CheckBy", SqlDbType.VarChar,50),

                                            new SqlParameter("@CheckDay", SqlDbType.DateTime),

                                            new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),

                                            new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),

                                            new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),

                                            new SqlParameter("@Computer", SqlDbType.VarChar,50),

                                            new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),

                                            new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),

                                            new SqlParameter("@Remark", SqlDbType.NVarChar,200)                                      
            };
            // nPara walks the array by position, not by name, and each line fills exactly one
            // slot, so no line may be dropped even when its value is null. When a property's
            // ToString gives an empty string, as a Nullable without a value or an empty string
            // does, DBNull is sent instead. For example, an empty Remark is stored as NULL, not as
            // an empty string.
            int nPara = 0;
            if (model.SysID.ToString() != "") parameters[nPara++].Value = model.SysID; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.RecordNo.ToString() != "") parameters[nPara++].Value = model.RecordNo; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.RecordStatus.ToString() != "") parameters[nPara++].Value = model.RecordStatus; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.Storage.ToString() != "") parameters[nPara++].Value = model.Storage; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.SumMoney.ToString() != "") parameters[nPara++].Value = model.SumMoney; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.MakeBy.ToString() != "") parameters[nPara++].Value = model.MakeBy; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.MakeDay.ToString() != "") parameters[nPara++].Value = model.MakeDay; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.CheckBy.ToString() != "") parameters[nPara++].Value = model.CheckBy; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.CheckDay.ToString() != "") parameters[nPara++].Value = model.CheckDay; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.Part.ToString() != "") parameters[nPara++].Value = model.Part; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.Shop.ToString() != "") parameters[nPara++].Value = model.Shop; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.ComputerIP.ToString() != "") parameters[nPara++].Value = model.ComputerIP; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.Computer.ToString() != "") parameters[nPara++].Value = model.Computer; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.CreateBy.ToString() != "") parameters[nPara++].Value = model.CreateBy; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.ModifyBy.ToString() != "") parameters[nPara++].Value = model.ModifyBy; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.Remark.ToString() != "") parameters[nPara++].Value = model.Remark; else parameters[nPara++].Value = System.DBNull.Value;
            // The affected-row count from ExecSQL is not returned here, unlike in Update and
            // Delete.
            DBHelpSQL.ExecSQL(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(InvStorageLossInfo model)
        {
            // Sets every column except SysID, Project, Part, CreateBy, CreateDay and RowStatus, so
            // those keep their inserted values. RowUDTime and ModifyDay take the server time.
            StringBuilder strSQL = new StringBuilder();

            strSQL.Append(" Update Inv_StorageLoss Set ");


            strSQL.Append(" RecordNo = @RecordNo ");

            strSQL.Append(" ,RecordStatus = @RecordStatus ");

            strSQL.Append(" ,Storage = @Storage ");

            strSQL.Append(" ,SumMoney = @SumMoney ");

            strSQL.Append(" ,MakeBy = @MakeBy ");

            strSQL.Append(" ,MakeDay = @MakeDay ");

            strSQL.Append(" ,CheckBy = @CheckBy ");

            strSQL.Append(" ,CheckDay = @CheckDay ");

            strSQL.Append(" ,Shop = @Shop ");

            strSQL.Append(" ,ComputerIP = @ComputerIP ");

            strSQL.Append(" ,Computer = @Computer ");

            strSQL.Append(" ,ModifyBy = @ModifyBy ");

            strSQL.Append(" ,Remark = @Remark ");

            strSQL.Append(" ,RowUDTime = GetDate() ");

            strSQL.Append(" ,ModifyDay = GetDate() ");

            // Matches on SysID alone, without the RowStatus filter the reads use, so a
            // soft-deleted row is still updated.
            strSQL.Append(" Where SysID = @SysID");

            // Fourteen parameters in the same positional order as the assignments below. @SysID
            // comes first here although the text uses it last, which works because SqlClient binds
            // text-command parameters by name.
            SqlParameter[] parameters = {
                                            new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),

                                            new SqlParameter("@RecordNo", SqlDbType.VarChar,50),

                                            new SqlParameter("@RecordStatus", SqlDbType.Int,4),

                                            new SqlParameter("@Storage", SqlDbType.UniqueIdentifier,16),

                                            new SqlParameter("@SumMoney", SqlDbType.Decimal,9),

                                            new SqlParameter("@MakeBy", SqlDbType.VarChar,50),

                                            new SqlParameter("@MakeDay", SqlDbType.DateTime),

                                            new SqlParameter("@CheckBy", SqlDbType.VarChar,50),

                                            new SqlParameter("@CheckDay", SqlDbType.DateTime),

                                            new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),

                                            new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),

                                            new SqlParameter("@Computer", SqlDbType.VarChar,50),

                                            new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),

                                            new SqlParameter("@Remark", SqlDbType.NVarChar,200)                                            
            };
            int nPara = 0;
            if (model.SysID.ToString() != "") parameters[nPara++].Value = model.SysID; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.RecordNo.ToString() != "") parameters[nPara++].Value = model.RecordNo; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.RecordStatus.ToString() != "") parameters[nPara++].Value = model.RecordStatus; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.Storage.ToString() != "") parameters[nPara++].Value = model.Storage; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.SumMoney.ToString() != "") parameters[nPara++].Value = model.SumMoney; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.MakeBy.ToString() != "") parameters[nPara++].Value = model.MakeBy; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.MakeDay.ToString() != "") parameters[nPara++].Value = model.MakeDay; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.CheckBy.ToString() != "") parameters[nPara++].Value = model.CheckBy; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.CheckDay.ToString() != "") parameters[nPara++].Value = model.CheckDay; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.Shop.ToString() != "") parameters[nPara++].Value = model.Shop; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.ComputerIP.ToString() != "") parameters[nPara++].Value = model.ComputerIP; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.Computer.ToString() != "") parameters[nPara++].Value = model.Computer; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.ModifyBy.ToString() != "") parameters[nPara++].Value = model.ModifyBy; else parameters[nPara++].Value = System.DBNull.Value;
            if (model.Remark.ToString() != "") parameters[nPara++].Value = model.Remark; else parameters[nPara++].Value = System.DBNull.Value;
            // True when at least one row changed; false when no row has that SysID.
            return DBHelpSQL.ExecSQL(strSQL.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(InvStorageLossInfo model)
        {
            // Soft delete: the row stays in the table with RowStatus set to HTRowStatus.Delete, so
            // Exists and the list reads stop returning it, and ModifyBy records who made the
            // change. Remove erases a row for good.
            StringBuilder strSQL = new StringBuilder();

            strSQL.Append(" Update Inv_StorageLoss Set ");
            strSQL.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            strSQL.Append(" ,RowUDTime = GetDate() ");

            strSQL.Append(" ,ModifyBy = @ModifyBy ");

            strSQL.Append(" ,ModifyDay = GetDate() ");
            strSQL.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
                                            new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)
            };
            // Only SysID and ModifyBy are read from the model; all other properties are ignored.
            parameters[0].Value = model.SysID;

            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSQL.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // Physical delete by SysID with no RowStatus check, so it also removes rows that
            // Delete has already soft-deleted.
            StringBuilder strSQL = new StringBuilder();

            strSQL.Append(" Delete Inv_StorageLoss  ");

            strSQL.Append(" Where SysID = @SysID");

            SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)
            };
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSQL.ToString(), parameters) > 0;
        }
        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        public InvStorageLossInfo GetModel(Guid? sysID)
        {
            StringBuilder strSQL = new StringBuilder();

            // The condition starts with And because GetModelList appends it after the fixed Where
            // from GetWhereSQL. The same rule holds for any strWhere passed to the private reads.
            strSQL.Append(" And Inv_StorageLoss.SysID = @SysID ");

            SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;

            // The empty sort text makes GetModelList fall back to GetOrderSQL.
            List<InvStorageLossInfo> listModel = GetModelList(strSQL.ToString(), "", parameters);
            // Returns the first row only. Null results when nothing matches, which includes a
            // soft-deleted row and a row whose Storage has no Inv_Storage match, since the join
            // drops it.
            if (listModel.Count > 0)
            {
                return listModel[0];
            }
            return null;
        }
        /// <summary>
        /// 获取所有对象
        /// </summary>
        public List<InvStorageLossInfo> GetModelAll()
        {
            // With no extra condition or sort, this returns every Normal row that joins to a
            // storage, ordered by MakeDay, without paging.
            return GetModelList("", "");
        }
        /// <summary>
        /// 获取链表对象
        /// </summary>
        public List<InvStorageLossInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            // Analyse fills the two builders and the parameter list in place, and they are read
            // only after it returns.
            DALQuerySort.Analyse(listQuery, listSort, strQuery, strSort, listPara);
            return GetModelList(strQuery.ToString(), strSort.ToString(), listPara.ToArray());
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            // Uses the Analyse overload without sort input, since a count needs no order.
            DALQuerySort.Analyse(listQuery, strQuery, listPara);
            return GetModelCount(strQuery.ToString(), listPara.ToArray());
        }
        /// <summary>
        /// 获取对象链表
        /// </summary>
        public List<InvStorageLossInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strQuery = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strQuery, strSort, listPara);
            // nPageIndex is passed on unchanged; the private overload treats it as 1-based.
            return GetModelList(nPageIndex, nPageSize, strQuery.ToString(), strSort.ToString(), listPara.ToArray());
        }
        #endregion

        #region 私有函数和过程
        /// <summary>
        /// 获取对象实体链表
        /// </summary>
        private List<InvStorageLossInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            // The statement is built as Select, From, the fixed Where, then the caller's text.
            // strWhere is appended raw, so it must start with And and use table-qualified columns.
            StringBuilder strSQL = new StringBuilder();

            strSQL.Append(GetSelectSQL());
            strSQL.Append(GetFromSQL());
            strSQL.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // strSort is appended after Order By without any check, so it must be a valid
                // column list such as Inv_StorageLoss.MakeDay Desc.
                strSQL.Append(" Order By " + strSort);
            }
            else
            {
                strSQL.Append(GetOrderSQL());
            }
            // Only the first table of the returned DataSet is read.
            DataSet ds = DBHelpSQL.GetData(strSQL.ToString(), sqlParameters);

            List<InvStorageLossInfo> listModel = new List<InvStorageLossInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }
        /// <summary>
        /// 记录总数
        /// </summary>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSQL = new StringBuilder();

            // Counts over the same join and fixed filter as the list reads, so for the same
            // strWhere the count equals the number of rows GetModelList would return.
            strSQL.Append(" Select Count(1) As RecordCount ");

            strSQL.Append(GetFromSQL());
            strSQL.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" " + strWhere);
            }
            // Count(1) yields an int, so the unboxing cast matches the object that comes back.
            return (int)DBHelpSQL.GetObject(strSQL.ToString(), sqlParameters);
        }
        /// <summary>
        /// 获取对象链表
        /// </summary>
        private List<InvStorageLossInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            // Paging happens in two steps. An inner query TabA numbers the first nPageIndex *
            // nPageSize matching rows, and the outer query joins back on SysID and keeps only rows
            // past the previous pages. For nPageIndex 3 and nPageSize 10, the inner Top is 30 and
            // the outer filter is RowIndex > 20, giving rows 21 to 30; page 1 gives Top 10 and
            // RowIndex > 0.
            StringBuilder strSQL = new StringBuilder();

            strSQL.Append(GetSelectSQL());

            strSQL.Append(GetFromSQL());

            // The leading comma adds the derived table TabA to the same From list as the two
            // joined tables.
            strSQL.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());

            // Row_Number needs an Order By inside Over, so an empty strSort falls back to
            // GetOrderSQL, as in the unpaged list. strSort must name columns qualified by table,
            // because both tables are in scope.
            strSQL.Append(" Inv_StorageLoss.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");

            strSQL.Append(GetFromSQL());
            // The inner query applies the fixed Where and the caller's conditions, so only
            // matching rows are numbered. The same parameters serve both levels because the whole
            // text is one command.
            strSQL.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" " + strWhere);
            }

            // Ordering by RowIndex makes the Top take the first rows of the requested order.
            strSQL.Append(" Order By RowIndex ");
            strSQL.Append(" ) TabA ");

            // The outer Where repeats the join and the Normal filter for the outer copies of the
            // tables. The caller's conditions are not repeated, because TabA already holds only
            // matching SysIDs.
            strSQL.Append(GetWhereSQL());
            strSQL.Append(" And Inv_StorageLoss.SysID = TabA.SysID ");
            strSQL.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());

            // Keeps the page rows in the order given by their row numbers.
            strSQL.Append(" Order By TabA.RowIndex ");

            DataSet ds = DBHelpSQL.GetData(strSQL.ToString(), sqlParameters);

            List<InvStorageLossInfo> listModel = new List<InvStorageLossInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listModel.Add(TransData(dr));
            }
            return listModel;
        }

        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public InvStorageLossInfo TransData(DataRow drRow)
        {
            // Each column is read by name, so the row must carry every column that GetSelectSQL
            // selects, including Project and StorageName. A DBNull value turns into an empty
            // string, so the checks skip parsing and leave the model's default, while string
            // columns take the empty string directly.
            InvStorageLossInfo model = new InvStorageLossInfo();
            //系统标识
            if (drRow["SysID"].ToString() != "")
            {
                model.SysID = Guid.Parse(drRow["SysID"].ToString());
            }
            //行状态
            if (drRow["RowStatus"].ToString() != "")
            {
                model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            }
            //行时间戳
            if (drRow["RowUDTime"].ToString() != "")
            {
                // DateTime and decimal values go through ToString and back through Parse, so both
                // steps use the current culture.
                model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            }
            //单据号
            model.RecordNo = drRow["RecordNo"].ToString();
            //单据状态
            if (drRow["RecordStatus"].ToString() != "")
            {
                model.RecordStatus = int.Parse(drRow["RecordStatus"].ToString());
            }
            //仓库
            if (drRow["Storage"].ToString() != "")
            {
                model.Storage = Guid.Parse(drRow["Storage"].ToString());
            }
            //单据金额
            if (drRow["SumMoney"].ToString() != "")
            {
                model.SumMoney = decimal.Parse(drRow["SumMoney"].ToString());
            }
            //制单人
            model.MakeBy = drRow["MakeBy"].ToString();
            //制单时间
            if (drRow["MakeDay"].ToString() != "")
            {
                model.MakeDay = DateTime.Parse(drRow["MakeDay"].ToString());
            }
            //审核人
            model.CheckBy = drRow["CheckBy"].ToString();
            //审核时间
            if (drRow["CheckDay"].ToString() != "")
            {
                model.CheckDay = DateTime.Parse(drRow["CheckDay"].ToString());
            }
            //加盟商
            if (drRow["Project"].ToString() != "")
            {
                model.Project = Guid.Parse(drRow["Project"].ToString());
            }
            //分公司
            if (drRow["Part"].ToString() != "")
            {
                model.Part = Guid.Parse(drRow["Part"].ToString());
            }
            //门店
            if (drRow["Shop"].ToString() != "")
            {
                model.Shop = Guid.Parse(drRow["Shop"].ToString());
            }
            //计算机IP
            model.ComputerIP = drRow["ComputerIP"].ToString();
            //计算机名
            model.Computer = drRow["Computer"].ToString();
            //创建人
            model.CreateBy = drRow["CreateBy"].ToString();
            //创建时间
            if (drRow["CreateDay"].ToString() != "")
            {
                model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            }
            //最后更新人
            model.ModifyBy = drRow["ModifyBy"].ToString();
            //最后更新时间
            if (drRow["ModifyDay"].ToString() != "")
            {
                model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            }
            //备注
            model.Remark = drRow["Remark"].ToString();
            //数据集合
            TransData(model, drRow);
            return model;
        }
        /// <summary>
        /// 对象缓存策略 
        /// </summary>
        private System.Runtime.Caching.CacheItemPolicy GetInvStorageLossInfoPolicy()
        {
            // Passes DBHelpSQL.GetCacheItemPolicy the names of both tables the select reads: the
            // loss table and the storage table it joins.
            List<string> listFileName = new List<string>();
            listFileName.Add("Inv_Storage");
            listFileName.Add("Inv_StorageLoss");
            return DBHelpSQL.GetCacheItemPolicy(listFileName);
        }

        /// <summary>
        /// 设置DataRow数据到对象实体中
        /// </summary>
        private void TransData(InvStorageLossInfo model, DataRow drRow)
        {
            //仓库名称
            model.StorageName = drRow["StorageName"].ToString();
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry pairs a field key with a table-qualified column, a query type, a display
            // caption and, for dates, a format. Columns must be qualified because both tables are
            // in the From list. StorageName maps to Inv_Storage and is the only field here taken
            // from the joined table.
            List<HTQueryField> listQuery = new List<HTQueryField>();
            listQuery.Add(new HTQueryField("RecordNo", "Inv_StorageLoss.RecordNo", HTQueryFieldType.QFT_String, "单据号"));
            listQuery.Add(new HTQueryField("RecordStatus", "Inv_StorageLoss.RecordStatus", HTQueryFieldType.QFT_Enum, "单据状态"));
            listQuery.Add(new HTQueryField("CheckBy", "Inv_StorageLoss.CheckBy", HTQueryFieldType.QFT_String, "审核人"));
            listQuery.Add(new HTQueryField("CheckDay", "Inv_StorageLoss.CheckDay", HTQueryFieldType.QFT_DateTime, "审核时间", "yyyy-MM-dd"));
            listQuery.Add(new HTQueryField("MakeBy", "Inv_StorageLoss.MakeBy", HTQueryFieldType.QFT_String, "制单人"));
            listQuery.Add(new HTQueryField("MakeDay", "Inv_StorageLoss.MakeDay", HTQueryFieldType.QFT_DateTime, "制单时间", "yyyy-MM-dd"));
            listQuery.Add(new HTQueryField("StorageName", "Inv_Storage.StorageName", HTQueryFieldType.QFT_String, "仓库名称"));
            listQuery.Add(new HTQueryField("ModifyDay", "Inv_StorageLoss.ModifyDay", HTQueryFieldType.QFT_DateTime, "修改时间", "yyyy-MM-dd"));
            listQuery.Add(new HTQueryField("ModifyBy", "Inv_StorageLoss.ModifyBy", HTQueryFieldType.QFT_String, "最后操作员"));
            listQuery.Add(new HTQueryField("Remark", "Inv_StorageLoss.Remark", HTQueryFieldType.QFT_String, "备注"));
            return listQuery;
        }
        /// <summary>
        /// 获取排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            List<HTSortField> listSort = new List<HTSortField>();

            // MakeDay is the only sortable field, matching the default order in GetOrderSQL.
            listSort.Add(new HTSortField("MakeDay", "Inv_StorageLoss.MakeDay", "制单时间"));

            return listSort;
        }
        //查询字段
        private string GetSelectSQL()
        {
            StringBuilder strSQL = new StringBuilder();

            // This column list is the contract with TransData: removing a column here makes the
            // DataRow lookup there fail. StorageName needs the Inv_Storage table that GetFromSQL
            // lists.
            strSQL.Append(" Select ");
            strSQL.Append(" Inv_StorageLoss.SysID ");
            strSQL.Append(" ,Inv_StorageLoss.RowStatus ");
            strSQL.Append(" ,Inv_StorageLoss.RowUDTime ");
            strSQL.Append(" ,Inv_StorageLoss.RecordNo ");
            strSQL.Append(" ,Inv_StorageLoss.RecordStatus ");
            strSQL.Append(" ,Inv_StorageLoss.Storage ");
            strSQL.Append(" ,Inv_StorageLoss.SumMoney ");
            strSQL.Append(" ,Inv_StorageLoss.MakeBy ");
            strSQL.Append(" ,Inv_StorageLoss.MakeDay ");
            strSQL.Append(" ,Inv_StorageLoss.CheckBy ");
            strSQL.Append(" ,Inv_StorageLoss.CheckDay ");
            strSQL.Append(" ,Inv_StorageLoss.Project ");
            strSQL.Append(" ,Inv_StorageLoss.Part ");
            strSQL.Append(" ,Inv_StorageLoss.Shop ");
            strSQL.Append(" ,Inv_StorageLoss.ComputerIP ");
            strSQL.Append(" ,Inv_StorageLoss.Computer ");
            strSQL.Append(" ,Inv_StorageLoss.CreateBy ");
            strSQL.Append(" ,Inv_StorageLoss.CreateDay ");
            strSQL.Append(" ,Inv_StorageLoss.ModifyBy ");
            strSQL.Append(" ,Inv_StorageLoss.ModifyDay ");
            strSQL.Append(" ,Inv_StorageLoss.Remark ");
            strSQL.Append(" ,Inv_Storage.StorageName ");

            return strSQL.ToString();
        }
        //数据源
        private string GetFromSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            // The two tables are listed with a comma, and the join condition lives in GetWhereSQL,
            // so From and Where must always be used together.
            strSQL.Append(" From Inv_StorageLoss ,Inv_Storage ");
            return strSQL.ToString();
        }
        //固定查询条件
        private string GetWhereSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            // This Where opens the clause that every caller condition extends with And. It
            // excludes rows whose Storage has no match in Inv_Storage.
            strSQL.Append(" Where Inv_StorageLoss.Storage = Inv_Storage.SysID ");
            strSQL.Append(" And Inv_StorageLoss.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return strSQL.ToString();
        }
        //排序规则
        private string GetOrderSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            // Orders ascending by make time. This is the default when no sort is given, and the
            // paged query also uses it inside Over.
            strSQL.Append(" Order By Inv_StorageLoss.MakeDay ");
            return strSQL.ToString();
        }
        #endregion
    }
}
