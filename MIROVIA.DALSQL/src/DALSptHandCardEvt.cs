/*
 * Reads and writes hand-card event rows in the SQL Server table Spt_HandCardEvt through DBHelpSQL,
 * and maps each row to a SptHandCardEvtInfo. Writes are single parameterised statements: an
 * insert, a full update, a soft delete that changes RowStatus, and a physical delete. Every read
 * (one record, all records, filtered, counted or paged) is built from the same four fragments:
 * GetSelectSQL, GetFromSQL, GetWhereSQL and GetOrderSQL. Together they join each event to its card
 * and card type and keep only enabled events. Caller filters and sorts come from
 * DALQuerySort.Analyse as SQL text plus SqlParameters and are appended after those fragments, and
 * each result row goes through TransData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using System.Text;
using MIROVIA.DBUtility;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// 手牌事件表数据访问类
    /// </summary>
	[DBInfoAttribute("Spt_HandCardEvt")]
	public class DALSptHandCardEvt:IDALSptHandCardEvt
	{
		#region 成员方法
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="sysID">索引值</param>
        public bool Exists(System.Guid? sysID)
        {
            // Counts instead of fetching the row, so the check is one scalar query. Only rows
            // whose RowStatus is Enabled are counted, so a soft-deleted record reports as absent
            // here even though Remove and Update can still reach it by SysID.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(" From Spt_HandCardEvt");
            // HTRowStatus.Enabled is written into the SQL as its integer value, not as a
            // parameter. Add and GetWhereSQL use the same value, so rows written by Add are the
            // rows the reads return.
            strSql.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Enabled));
            strSql.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSql.ToString(),parameters);
        }
        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="model">Model实例</param>
		public void Add(SptHandCardEvtInfo model)
		{
			// Builds one Insert statement. The caller supplies SysID, so this method neither
			// generates nor returns a key. Project is not in the column list, and RowStatus,
			// RowUDTime, CreateDay and ModifyDay are filled by the server, not from the model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Insert Into Spt_HandCardEvt( ");
            strSql.Append(" SysID ");
			strSql.Append(" ,HandCard ");
            strSql.Append(" ,EvtType ");
            strSql.Append(" ,EvtTime ");
            strSql.Append(" ,Part ");
			strSql.Append(" ,Shop ");
			strSql.Append(" ,Computer ");
			strSql.Append(" ,ComputerIP ");
            strSql.Append(" ,DevMacAddr ");
            strSql.Append(" ,DevRecNo ");
            strSql.Append(" ,CreateBy ");
			strSql.Append(" ,ModifyBy ");
			strSql.Append(" ,Remark ");
			strSql.Append(" ,RowStatus ");
			strSql.Append(" ,RowUDTime ");
            strSql.Append(" ,CreateDay ");
            strSql.Append(" ,ModifyDay ");
			strSql.Append(" ) Values ( ");
			strSql.Append(" @SysID ");
			strSql.Append(" ,@HandCard ");
            strSql.Append(" ,@EvtType ");
            strSql.Append(" ,@EvtTime ");
            strSql.Append(" ,@Part ");
			strSql.Append(" ,@Shop ");
			strSql.Append(" ,@Computer ");
			strSql.Append(" ,@ComputerIP ");
            strSql.Append(" ,@DevMacAddr ");
            strSql.Append(" ,@DevRecNo ");
            strSql.Append(" ,@CreateBy ");
			strSql.Append(" ,@ModifyBy ");
			strSql.Append(" ,@Remark ");
            // New rows always start Enabled. The three GetDate() calls that follow fill RowUDTime,
            // CreateDay and ModifyDay with the server clock, in the column order listed above.
            strSql.Append(" ," + Convert.ToInt32(HTRowStatus.Enabled));
			strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ,GetDate() ");
            strSql.Append(" ) ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@HandCard", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@EvtType", SqlDbType.Int,4),
                    new SqlParameter("@EvtTime", SqlDbType.DateTime),
                    new SqlParameter("@Part", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@DevMacAddr", SqlDbType.VarChar,50),
					new SqlParameter("@DevRecNo", SqlDbType.Int,4),
					new SqlParameter("@CreateBy", SqlDbType.NVarChar,50),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			// Values are assigned by position through i, so the lines below must follow the
			// parameter array order exactly. If a parameter is added to the array without a
			// matching line here, every later value lands on the wrong name.
			int i = 0;
            // A property whose ToString() gives an empty string, such as a nullable with no value,
            // is sent as DBNull and stored as NULL.
            if (model.SysID.ToString() != "") parameters[i++].Value = model.SysID; else parameters[i++].Value = DBNull.Value;
			if (model.HandCard.ToString() != "") parameters[i++].Value = model.HandCard; else parameters[i++].Value = DBNull.Value;
            if (model.EvtType.ToString() != "") parameters[i++].Value = model.EvtType; else parameters[i++].Value = DBNull.Value;
            if (model.EvtTime.ToString() != "") parameters[i++].Value = model.EvtTime; else parameters[i++].Value = DBNull.Value;
			if (model.Part.ToString() != "") parameters[i++].Value = model.Part; else parameters[i++].Value = DBNull.Value;
			if (model.Shop.ToString() != "") parameters[i++].Value = model.Shop; else parameters[i++].Value = DBNull.Value;
			if (model.Computer.ToString() != "") parameters[i++].Value = model.Computer; else parameters[i++].Value = DBNull.Value;
			if (model.ComputerIP.ToString() != "") parameters[i++].Value = model.ComputerIP; else parameters[i++].Value = DBNull.Value;
            if (model.DevMacAddr.ToString() != "") parameters[i++].Value = model.DevMacAddr; else parameters[i++].Value = DBNull.Value;
            if (model.DevRecNo.ToString() != "") parameters[i++].Value = model.DevRecNo; else parameters[i++].Value = DBNull.Value;
			if (model.CreateBy.ToString() != "") parameters[i++].Value = model.CreateBy; else parameters[i++].Value = DBNull.Value;
            if (model.ModifyBy.ToString() != "") parameters[i++].Value = model.ModifyBy; else parameters[i++].Value = DBNull.Value;
			if (model.Remark.ToString() != "") parameters[i++].Value = model.Remark;else parameters[i++].Value = DBNull.Value;
			DBHelpSQL.ExecSQL(strSql.ToString(),parameters, -1);
		}
        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <param name="model">Model实例</param>
		public bool Update(SptHandCardEvtInfo model)
		{
			// Overwrites every listed column of the row whose SysID matches, whatever its
			// RowStatus. Part, CreateBy, CreateDay and RowStatus are not in the Set list and keep
			// their stored values, while RowUDTime and ModifyDay take the server time.
			StringBuilder strSql=new StringBuilder();
            strSql.Append(" Update Spt_HandCardEvt Set ");
            strSql.Append(" HandCard = @HandCard ");
            strSql.Append(" ,EvtType = @EvtType ");
            strSql.Append(" ,EvtTime = @EvtTime ");
			strSql.Append(" ,Shop = @Shop ");
			strSql.Append(" ,Computer = @Computer ");
            strSql.Append(" ,ComputerIP = @ComputerIP ");
            strSql.Append(" ,DevMacAddr = @DevMacAddr ");
            strSql.Append(" ,DevRecNo = @DevRecNo ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
			strSql.Append(" ,Remark = @Remark ");
			strSql.Append(" ,RowUDTime = GetDate() ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@HandCard", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@EvtType", SqlDbType.Int,4),
                    new SqlParameter("@EvtTime", SqlDbType.DateTime),
					new SqlParameter("@Shop", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Computer", SqlDbType.VarChar,50),
					new SqlParameter("@ComputerIP", SqlDbType.VarChar,50),
					new SqlParameter("@DevMacAddr", SqlDbType.VarChar,50),
					new SqlParameter("@DevRecNo", SqlDbType.Int,4),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
					new SqlParameter("@Remark", SqlDbType.NVarChar,200)};
			// As in Add, i walks the array by position. These lines therefore follow the array
			// order, which begins with @SysID even though SysID appears last in the statement.
			int i = 0;
            if (model.SysID.ToString() != "") parameters[i++].Value = model.SysID; else parameters[i++].Value = DBNull.Value;
            if (model.HandCard.ToString() != "") parameters[i++].Value = model.HandCard; else parameters[i++].Value = DBNull.Value;
            if (model.EvtType.ToString() != "") parameters[i++].Value = model.EvtType; else parameters[i++].Value = DBNull.Value;
            if (model.EvtTime.ToString() != "") parameters[i++].Value = model.EvtTime; else parameters[i++].Value = DBNull.Value;
            if (model.Shop.ToString() != "") parameters[i++].Value = model.Shop; else parameters[i++].Value = DBNull.Value;
			if (model.Computer.ToString() != "") parameters[i++].Value = model.Computer; else parameters[i++].Value = DBNull.Value;
			if (model.ComputerIP.ToString() != "") parameters[i++].Value = model.ComputerIP; else parameters[i++].Value = DBNull.Value;
			if (model.DevMacAddr.ToString() != "") parameters[i++].Value = model.DevMacAddr; else parameters[i++].Value = DBNull.Value;
			if (model.DevRecNo.ToString() != "") parameters[i++].Value = model.DevRecNo; else parameters[i++].Value = DBNull.Value;
			if (model.ModifyBy.ToString() != "") parameters[i++].Value = model.ModifyBy; else parameters[i++].Value = DBNull.Value;
			if (model.Remark.ToString() != "") parameters[i++].Value = model.Remark; else parameters[i++].Value = DBNull.Value;
			// Returns true when DBHelpSQL.ExecSQL reports a value above zero, meaning a row with
			// that SysID was matched; an unknown SysID gives false.
			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters, -1) > 0;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
        public bool Delete(SptHandCardEvtInfo model)
		{
			// Soft delete: the row stays in the table with RowStatus set to Deleted. GetWhereSQL
			// and Exists then filter it out, so it drops out of every read here, while Update and
			// Remove can still reach it by SysID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(" Update Spt_HandCardEvt Set ");
            strSql.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Deleted));
			strSql.Append(" ,RowUDTime = GetDate() ");
			strSql.Append(" ,ModifyBy = @ModifyBy ");
            strSql.Append(" ,ModifyDay = GetDate() ");
            strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50)};
			// Unlike Add and Update, the values are copied straight from the model with no
			// empty-string check, and only SysID and ModifyBy are read from it.
			parameters[0].Value = model.SysID;
			parameters[1].Value = model.ModifyBy;
			return DBHelpSQL.ExecSQL(strSql.ToString(),parameters, -1) > 0;
		}
        /// <summary>
        /// 物理删除记录
        /// </summary>
        /// <param name="sysID">索引值</param>
        public bool Remove(System.Guid? sysID)
        {
            // Physical delete: removes the row outright with no RowStatus condition, so it also
            // removes rows already soft-deleted by Delete.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Delete Spt_HandCardEvt  ");
            strSql.Append(" Where SysID = @SysID");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;
            return DBHelpSQL.ExecSQL(strSql.ToString(),parameters, -1) > 0;
        }
		#endregion

        #region 获取底层数据

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="sysID">索引值</param>
		public SptHandCardEvtInfo GetModel(System.Guid? sysID)
		{
			// The fragment starts with "And" because the shared reader appends it after
			// GetWhereSQL, which has already opened the Where clause. It adds the key match to the
			// join and enabled-status conditions.
			StringBuilder strSql = new StringBuilder();
            strSql.Append(" And Spt_HandCardEvt.SysID = @SysID ");
			SqlParameter[] parameters = {
					new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = sysID;
			List<SptHandCardEvtInfo> listModel = GetModelList(strSql.ToString(),"", parameters);
            // Returns null when the SysID is unknown or soft-deleted, or when its card or card
            // type row is missing, because no row survives the joins.
            if (listModel.Count > 0) return listModel[0]; else return null;
		}
        /// <summary>
        /// 获取所有实体对象
        /// </summary>
        public List<SptHandCardEvtInfo> GetModelAll()
        {
            // With an empty filter and sort, the result is every enabled event that joins to a
            // card and a card type, newest EvtTime first from GetOrderSQL.
            return GetModelList("","",null);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        public List<SptHandCardEvtInfo> GetModelList(List<HTQueryInfo> listQuery,List<HTSortInfo> listSort)
        {
            // DALQuerySort.Analyse fills the two builders and the parameter list in place. The
            // where text it writes is appended straight after GetWhereSQL by the reader.
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery,listSort,strWhere,strSort,listSqlParameters);
            return GetModelList(strWhere.ToString(),strSort.ToString(), listSqlParameters.ToArray());
        }       
        /// <summary>
        /// 获得记录数
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            // Uses the Analyse overload without sorting, since a count needs no Order By; the
            // strSort builder above is not passed anywhere.
            DALQuerySort.Analyse(listQuery, strWhere, listSqlParameters);
            return GetModelCount(strWhere.ToString(), listSqlParameters.ToArray());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="nPageIndex">每页下标</param>
        /// <param name="nPageSize">每页大小</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        public List<SptHandCardEvtInfo> GetModelList(int nPageIndex,int nPageSize,List<HTQueryInfo> listQuery,List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listSqlParameters = new List<SqlParameter>();
            // Does the same translation as the unpaged list; the page arithmetic happens in the
            // private overload below.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listSqlParameters);
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listSqlParameters.ToArray());
        }
        /// <summary>
        /// 获得数据列表_System
        /// </summary>
        /// <param name="strWhere">WHERE表达式</param>
        /// <param name="strSort">Sort表达式</param>
        /// <param name="sqlParameters">参数集合</param>
        private List<SptHandCardEvtInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
		{
			// Concatenation order is select, from, where, caller filter, then either the caller
			// sort or the default. An empty or whitespace strSort falls back to GetOrderSQL, so
			// results always have a defined order.
			StringBuilder strSql = new StringBuilder();
			strSql.Append(GetSelectSQL());
			strSql.Append(GetFromSQL());
			strSql.Append(GetWhereSQL());
			if (strWhere.Trim() != "") strSql.Append(" " + strWhere);
			if (strSort.Trim() != "") strSql.Append(" Order By " + strSort);
			else strSql.Append(GetOrderSQL());
			// Only the first table of the returned DataSet is read. Each row becomes a model
			// through TransData, and an empty result gives an empty list, not null.
			DataSet ds = DBHelpSQL.GetData(strSql.ToString(),sqlParameters, -1);
            List<SptHandCardEvtInfo> listModel = new List<SptHandCardEvtInfo>();
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
                listModel.Add(TransData(dr));
			}
            return listModel;
		}
        /// <summary>
        /// 获得记录数_System
        /// </summary>
        /// <param name="strWhere">WHERE表达式</param>
        /// <param name="sqlParameters">参数集合</param>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            // Uses the same From and Where fragments as the list readers, so for the same filter
            // the count matches the number of rows GetModelList returns.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "") strSql.Append(" " + strWhere);
            // The scalar from Count(1) is cast straight to int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters, -1);
        }
        /// <summary>
        /// 获得数据列表_System
        /// </summary>
        /// <param name="strWhere">WHERE表达式</param>
        /// <param name="strSort">Sort表达式</param>
        /// <param name="sqlParameters">参数集合</param>
        private List<SptHandCardEvtInfo> GetModelList(int nPageIndex,int nPageSize,string strWhere, string strSort, SqlParameter[] sqlParameters = null)
		{
			// Pages are 1-based. The inner query takes the first nPageIndex * nPageSize keys in
			// Row_Number order, and the outer query keeps those with RowIndex above (nPageIndex -
			// 1) * nPageSize. For nPageIndex 3 and nPageSize 20, the inner Top is 60 and RowIndex
			// must exceed 40, which gives rows 41 to 60. A page index of 0 gives Top 0 and an
			// empty list.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(GetSelectSQL());
			strSql.Append(GetFromSQL());
			strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize));
            // strSort goes straight into Row_Number() Over ( Order By ... ), and SQL Server needs
            // an ordering there, so an empty sort list falls back to the default EvtTime order,
            // as the unpaged list does.
            strSql.Append(" Spt_HandCardEvt.SysID ,Row_Number() Over ( " + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
			// The inner query repeats the from, join and enabled conditions, and it is the only
			// place the caller filter and its parameters apply. The outer query is limited to
			// those rows by matching SysID against TabA.
			strSql.Append(GetFromSQL());
			strSql.Append(GetWhereSQL());
			if (strWhere.Trim()!="") strSql.Append(" " + strWhere);
			strSql.Append(" Order By RowIndex ");
			strSql.Append(" ) TabA ");
			// The outer query lists TabA after the three tables, so it needs the join conditions
			// again as well as the SysID match. Without them, each kept event would pair with
			// every card and card type row.
			strSql.Append(GetWhereSQL());
            strSql.Append(" And Spt_HandCardEvt.SysID = TabA.SysID ");
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize));
			// Ordering by TabA.RowIndex keeps the caller's sort within the page, because RowIndex
			// was numbered by that sort.
			strSql.Append(" Order By TabA.RowIndex ");
			DataSet ds = DBHelpSQL.GetData(strSql.ToString(),sqlParameters, -1);
            List<SptHandCardEvtInfo> listModel = new List<SptHandCardEvtInfo>();
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
                listModel.Add(TransData(dr));
			}
            return listModel;
		}

        #endregion

        #region 封装数据对象

        /// <summary>
        /// 数据DataRow数据转化为BaseObject数据
        /// </summary>
        /// <param name="drRow">传入DataRow</param>
        /// <returns>返回BaseObject</returns>
        public SptHandCardEvtInfo TransData(DataRow drRow)
        {
            // Each column is read by name, so the columns produced by GetSelectSQL must keep these
            // names. Non-string columns are parsed from their text and skipped when the text is
            // empty, as a DBNull value gives, which leaves the model's default. String columns
            // take the text directly, so NULL becomes an empty string.
            SptHandCardEvtInfo model = new SptHandCardEvtInfo();
            if (drRow["SysID"].ToString() != "") model.SysID = System.Guid.Parse(drRow["SysID"].ToString());
            if (drRow["RowStatus"].ToString() != "") model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
            if (drRow["RowUDTime"].ToString() != "") model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
            if (drRow["HandCard"].ToString() != "") model.HandCard = System.Guid.Parse(drRow["HandCard"].ToString());
            if (drRow["EvtType"].ToString() != "") model.EvtType = int.Parse(drRow["EvtType"].ToString());
            if (drRow["EvtTime"].ToString() != "") model.EvtTime = DateTime.Parse(drRow["EvtTime"].ToString());
            if (drRow["Project"].ToString() != "") model.Project = System.Guid.Parse(drRow["Project"].ToString());
            if (drRow["Part"].ToString() != "") model.Part = System.Guid.Parse(drRow["Part"].ToString());
            if (drRow["Shop"].ToString() != "") model.Shop = System.Guid.Parse(drRow["Shop"].ToString());
            model.Computer = drRow["Computer"].ToString();
            model.ComputerIP = drRow["ComputerIP"].ToString();
            model.DevMacAddr = drRow["DevMacAddr"].ToString();
            if (drRow["DevRecNo"].ToString() != "") model.DevRecNo = int.Parse(drRow["DevRecNo"].ToString());
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "") model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "") model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
            model.Remark = drRow["Remark"].ToString();
            // Copies the joined card and card type columns through the private overload below,
            // after the event's own columns.
            TransData(model, drRow);
            return model;
        }
        /// <summary>
        /// 获得相关表的缓存策略
        /// </summary>
        private CacheItemPolicy GetSptHandCardEvtInfoPolicy()
        {
            // Asks DBHelpSQL for a CacheItemPolicy over the same three tables that every read here
            // joins.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "Spt_HandCardType", "Spt_HandCard", "Spt_HandCardEvt" });
        }
        /// <summary>
        /// 数据DataRow数据转化为BaseObject_System数据
        /// </summary>
        /// <param name="model">BaseObject</param>
        /// <param name="drRow">传入DataRow</param>
        private void TransData(SptHandCardEvtInfo model, DataRow drRow)
        {
            // These columns come from Spt_HandCard and Spt_HandCardType through the joins in
            // GetWhereSQL, not from the event table, and they are present only because
            // GetSelectSQL adds them.
            model.CardTypeName = drRow["CardTypeName"].ToString();
            model.CardNo = drRow["CardNo"].ToString();
            model.CardShowNo = drRow["CardShowNo"].ToString();
            model.CardSN = drRow["CardSN"].ToString();
        }

        #endregion

        #region 查询语法

        /// <summary>
        /// 查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // The first argument is the name exposed to callers and the second is the column
            // spliced into the SQL; CardTypeName filters on the type's name column.
            return new List<HTQueryField>()
            {
                new HTQueryField("EvtTime", "Spt_HandCardEvt.EvtTime", HTQueryFieldType.DateTimeType, "操作时间", "yyyy-MM-dd"),
                new HTQueryField("EvtType", "Spt_HandCardEvt.EvtType", HTQueryFieldType.ForeignType, "事件类型", ""),
                new HTQueryField("CardTypeName", "Spt_HandCardType.CardTypeName", HTQueryFieldType.StringType, "手牌类型", ""),
                new HTQueryField("CardNo", "Spt_HandCard.CardNo", HTQueryFieldType.StringType, "手牌号", ""),
                new HTQueryField("CardShowNo", "Spt_HandCard.CardShowNo", HTQueryFieldType.StringType, "手牌显示号码", ""),
                new HTQueryField("CardSN", "Spt_HandCard.CardSN", HTQueryFieldType.StringType, "卡SN", ""),
                new HTQueryField("Locker", "Spt_HandCard.Locker", HTQueryFieldType.StringType, "物柜号", ""),
                new HTQueryField("CreateBy", "Spt_HandCardEvt.CreateBy", HTQueryFieldType.StringType, "创建人", ""),
                new HTQueryField("ModifyBy", "Spt_HandCardEvt.ModifyBy", HTQueryFieldType.StringType, "修改人", ""),
                new HTQueryField("Remark", "Spt_HandCardEvt.Remark", HTQueryFieldType.StringType, "备注", ""),
            };
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            // Only EvtTime can be chosen as a sort key, the same column GetOrderSQL uses by
            // default; the second argument is its table-qualified column.
            return new List<HTSortField>()
            {
                new HTSortField("EvtTime", "Spt_HandCardEvt.EvtTime", "操作时间")
            };
        }
        /// <summary>
        /// 查询字段
        /// </summary>
        private string GetSelectSQL()
        {
            // Columns are qualified with their table names because three tables are joined. The
            // list ends without a trailing comma so GetFromSQL can follow directly. Project is
            // read here although Add and Update do not write it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select ");
            strSql.Append(" Spt_HandCardEvt.SysID ");
            strSql.Append(" ,Spt_HandCardEvt.RowStatus ");
            strSql.Append(" ,Spt_HandCardEvt.RowUDTime ");
            strSql.Append(" ,Spt_HandCardEvt.HandCard ");
            strSql.Append(" ,Spt_HandCardEvt.EvtType ");
            strSql.Append(" ,Spt_HandCardEvt.EvtTime ");
            strSql.Append(" ,Spt_HandCardEvt.Project ");
            strSql.Append(" ,Spt_HandCardEvt.Part ");
            strSql.Append(" ,Spt_HandCardEvt.Shop ");
            strSql.Append(" ,Spt_HandCardEvt.Computer ");
            strSql.Append(" ,Spt_HandCardEvt.ComputerIP ");
            strSql.Append(" ,Spt_HandCardEvt.DevMacAddr ");
            strSql.Append(" ,Spt_HandCardEvt.DevRecNo ");
            strSql.Append(" ,Spt_HandCardEvt.CreateBy ");
            strSql.Append(" ,Spt_HandCardEvt.CreateDay ");
            strSql.Append(" ,Spt_HandCardEvt.ModifyBy ");
            strSql.Append(" ,Spt_HandCardEvt.ModifyDay ");
            strSql.Append(" ,Spt_HandCardEvt.Remark ");
            strSql.Append(" ,Spt_HandCardType.CardTypeName ");
            strSql.Append(" ,Spt_HandCard.CardNo ");
            strSql.Append(" ,Spt_HandCard.CardShowNo ");
            strSql.Append(" ,Spt_HandCard.CardSN ");
            return strSql.ToString();
        }
        /// <summary>
        /// 表名称
        /// </summary>
        private string GetFromSQL()
        {
            // Comma-separated join: the tables are related only by the conditions in GetWhereSQL,
            // so any query that uses this fragment must also append GetWhereSQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" From Spt_HandCardEvt ,Spt_HandCardType ,Spt_HandCard ");
            return strSql.ToString();
        }
        /// <summary>
        /// 查询条件
        /// </summary>
        private string GetWhereSQL()
        {
            // These are inner join conditions, so an event is left out of every read when its
            // card, or its card's type, has no matching row. Only the event's own RowStatus is
            // checked, not that of the card or the type.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(" Where Spt_HandCardEvt.HandCard = Spt_HandCard.SysID ");
            strSql.Append(" And Spt_HandCard.CardType = Spt_HandCardType.SysID ");
            strSql.Append(" And Spt_HandCardEvt.RowStatus = " + Convert.ToInt32(HTRowStatus.Enabled));  
            return strSql.ToString();
        }
        /// <summary>
        /// 默认排序字段
        /// </summary>
        private string GetOrderSQL()
        {
            // Includes the Order By keyword itself so it can end a plain query and also sit inside
            // Row_Number() Over ( ... ) in the paged query. The newest events come first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Order By Spt_HandCardEvt.EvtTime Desc ");
            return strSql.ToString();
        }

        #endregion
    }
}
