/*
 * Data access for the RP_Record table on SQL Server: it inserts, edits, soft-deletes, hard-deletes
 * and reorders rows, and reads them back as RPRecordInfo objects. Every read goes through the
 * private GetModelList or GetModelCount builders. These join the select, from and base-where
 * fragments, and the base Where keeps only rows whose RowStatus equals HTRowStatus.Certify, so any
 * caller filter must start with "And". The public query overloads turn HTQueryInfo and HTSortInfo
 * lists into SQL text and parameters through DALQuerySort.Analyse before calling those builders.
 * GetModel and GetModelAll keep their results in MemoryCache.Default when DBHelpSQL.IsDBCache is
 * on, while the write methods do not touch the cache themselves.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Caching;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.IDAL;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// RPRecordInfo数据访问层
    /// </summary>
    [MIROVIA.Model.DBInfo("RP_Record")]
    public class DALRPRecord : IDALRPRecord
    {
        #region 变量声明区域
        //数据缓存主键
        private string _strCacheKey = "CacheKey_RPRecordInfo_";
        /// <summary>
        /// Key for the full certified list cached by GetModelAll. The prefix above is joined with
        /// the upper-cased SysID in GetModel, so the same Guid written in either letter case maps
        /// to one cache entry.
        /// </summary>
        private string _strCacheKey_All = "CacheKey_RPRecordInfo_All";
        #endregion 变量声明区域

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public  DALRPRecord()
        {
        }
        #endregion //构造函数

        #region 判断是否数据存在
        /// <summary>
        /// 判断是否数据存在
        /// </summary>
        /// <param name="sysID">系统流水号</param> 
        /// <returns>True or False</returns>
        public bool Exists(Guid? sysID)
        {
            StringBuilder strSQL=new StringBuilder();
            strSQL.Append(" Select Count(1) As RecordCount ");
            strSQL.Append(" From RP_Record");
            // The status goes into the SQL text as its integer value, not as a parameter. A row
            // marked deleted by Delete is not counted, so Exists reports false for it even though
            // the row is still in the table until Remove runs.
            strSQL.Append(" Where RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Certify).ToString());
            strSQL.Append(" And SysID = @SysID ");
            SqlParameter[] parameters= {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) };
            parameters[0].Value = sysID;
            return DBHelpSQL.Exists(strSQL.ToString(), parameters);
        }
        #endregion //判断是否数据存在

        #region 增加一条数据
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">Model</param> 
        public void Add(RPRecordInfo model)
        {
            StringBuilder strSQL=new StringBuilder();
            strSQL.Append(" Insert Into RP_Record( ");
            strSQL.Append(" SysID ");
            strSQL.Append(" ,RecordNo ");
            strSQL.Append(" ,RecordName ");
            strSQL.Append(" ,ShowIndex ");
            strSQL.Append(" ,CreateBy ");
            strSQL.Append(" ,ModifyBy ");
            strSQL.Append(" ,Remark ");
            // RowStatus and the three time columns are not taken from the model. A new row starts
            // as Certify, and RowUDTime, CreateDay and ModifyDay all get the server's GetDate()
            // value. Project is not part of this column list, so Add does not write it.
            strSQL.Append(" ,RowStatus ,RowUDTime ,CreateDay ,ModifyDay ) Values ( ");
            strSQL.Append(" @SysID ");
            strSQL.Append(" ,@RecordNo ");
            strSQL.Append(" ,@RecordName ");
            strSQL.Append(" ,@ShowIndex ");
            strSQL.Append(" ,@CreateBy ");
            strSQL.Append(" ,@ModifyBy ");
            strSQL.Append(" ,@Remark ");
            strSQL.Append(" ," + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Certify).ToString());
            strSQL.Append(" ,GetDate() ,GetDate() ,GetDate() ");
            strSQL.Append(" ) ");
            SqlParameter[] parameters= {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
            new SqlParameter("@RecordNo", SqlDbType.VarChar,50) ,
            new SqlParameter("@RecordName", SqlDbType.VarChar,50) ,
            new SqlParameter("@ShowIndex", SqlDbType.Int,4) ,
            new SqlParameter("@CreateBy", SqlDbType.NVarChar,50) ,
            new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,
            new SqlParameter("@Remark", SqlDbType.NVarChar,200)               
            };
            // Each field whose ToString() gives an empty string is sent as DBNull instead. For a
            // nullable with no value, ToString() is empty, so a missing SysID reaches the database
            // as NULL, and an empty RecordNo is stored as NULL rather than ''.
            if (model.SysID.ToString()!="")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.RecordNo.ToString()!="")
            {
                parameters[1].Value = model.RecordNo;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.RecordName.ToString()!="")
            {
                parameters[2].Value = model.RecordName;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.ShowIndex.ToString()!="")
            {
                parameters[3].Value = model.ShowIndex;
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.CreateBy.ToString()!="")
            {
                parameters[4].Value = model.CreateBy;
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString()!="")
            {
                parameters[5].Value = model.ModifyBy;
            }
            else
            {
                parameters[5].Value = DBNull.Value;
            }
            if (model.Remark.ToString()!="")
            {
                parameters[6].Value = model.Remark;
            }
            else
            {
                parameters[6].Value = DBNull.Value;
            }

            // The affected-row count returned by ExecSQL is discarded; Add reports nothing back to
            // the caller.
            DBHelpSQL.ExecSQL(strSQL.ToString(), parameters);
        }
        #endregion //增加一条数据

        #region 更新一条数据
        /// <summary>
        /// 更新一条数据
        /// </summary> 
        /// <param name="model">Model</param>
        /// <returns>True or False</returns>
        public bool Update(RPRecordInfo model)
        {
            StringBuilder strSQL=new StringBuilder();
            // Only RecordNo, RecordName, ModifyBy, Remark and the two time columns change.
            // ShowIndex is changed by Sort, and RowStatus by Delete; CreateBy and CreateDay are
            // not changed here.
            strSQL.Append(" Update RP_Record Set ");
            strSQL.Append(" RecordNo = @RecordNo ");
            strSQL.Append(" ,RecordName = @RecordName ");
            strSQL.Append(" ,ModifyBy = @ModifyBy ");
            strSQL.Append(" ,Remark = @Remark ");
            strSQL.Append(" ,RowUDTime = GetDate() ");
            strSQL.Append(" ,ModifyDay = GetDate() ");
            // The match is on SysID alone, with no RowStatus condition, so a soft-deleted row is
            // edited too.
            strSQL.Append(" Where SysID = @SysID");
            SqlParameter[] parameters= {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
            new SqlParameter("@RecordNo", SqlDbType.VarChar,50) ,
            new SqlParameter("@RecordName", SqlDbType.VarChar,50) ,
            new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) ,
            new SqlParameter("@Remark", SqlDbType.NVarChar,200)               
            };
            // Same empty-to-DBNull mapping as in Add, applied to the five parameters this
            // statement uses.
            if (model.SysID.ToString()!="")
            {
                parameters[0].Value = model.SysID;
            }
            else
            {
                parameters[0].Value = DBNull.Value;
            }
            if (model.RecordNo.ToString()!="")
            {
                parameters[1].Value = model.RecordNo;
            }
            else
            {
                parameters[1].Value = DBNull.Value;
            }
            if (model.RecordName.ToString()!="")
            {
                parameters[2].Value = model.RecordName;
            }
            else
            {
                parameters[2].Value = DBNull.Value;
            }
            if (model.ModifyBy.ToString()!="")
            {
                parameters[3].Value = model.ModifyBy;
            }
            else
            {
                parameters[3].Value = DBNull.Value;
            }
            if (model.Remark.ToString()!="")
            {
                parameters[4].Value = model.Remark;
            }
            else
            {
                parameters[4].Value = DBNull.Value;
            }

            // Returns true when at least one row was changed, and false when no row has that
            // SysID.
            return DBHelpSQL.ExecSQL(strSQL.ToString(), parameters) > 0;
        }
        #endregion //更新一条数据

        #region 删除一条数据
        /// <summary>
        /// 设置删除状态，一条数据
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>True or False</returns>
        public bool Delete(RPRecordInfo model)
        {
            StringBuilder strSQL=new StringBuilder();
            strSQL.Append(" Update RP_Record Set ");
            // Marks the row as deleted instead of removing it. After this, the base Where in
            // GetWhereSQL hides it from every read in this class and from Exists.
            strSQL.Append(" RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Delete).ToString());
            strSQL.Append(" ,RowUDTime = GetDate() ");
            strSQL.Append(" ,ModifyBy = @ModifyBy ");
            strSQL.Append(" ,ModifyDay = GetDate() ");
            strSQL.Append(" Where SysID = @SysID");
            SqlParameter[] parameters= 
            {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16),
             new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50) 
            };
            // Unlike Add and Update, these values are passed as they are, with no empty-to-DBNull
            // mapping.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            return DBHelpSQL.ExecSQL(strSQL.ToString(), parameters) > 0;
       }

        /// <summary>
        /// 删除一条数据
        /// </summary> 
        /// <param name="sysID">系统流水号</param> 
        /// <returns>True or False</returns>
       public bool Remove(Guid? sysID)
        {
            StringBuilder strSQL=new StringBuilder();
            // Removes the row from the table whatever its RowStatus is, whether Certify or already
            // soft-deleted.
            strSQL.Append(" Delete RP_Record  ");
            strSQL.Append(" Where SysID = @SysID");
            SqlParameter[] parameters= {new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) };
            parameters[0].Value = sysID;

            return DBHelpSQL.ExecSQL(strSQL.ToString(), parameters) > 0;
        }
        #endregion //删除一条数据

        #region 得到一个对象实体
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="sysID">系统流水号</param> 
        /// <returns>RPRecordInfo模型</returns>
        public RPRecordInfo GetModel(Guid? sysID)
        {
            // A null sysID turns into an empty string here, so its key is the bare prefix.
            string strCacheKey = _strCacheKey + sysID.ToString().ToUpper();
            ObjectCache myObjectCache = MemoryCache.Default;
            // The cache is consulted before any SQL runs; when IsDBCache is off, every call goes
            // to the database.
            if (DBHelpSQL.IsDBCache && myObjectCache[strCacheKey] != null)
                return (RPRecordInfo)myObjectCache[strCacheKey];
            StringBuilder strSQL=new StringBuilder();
            // The fragment begins with "And" because GetWhereSQL already supplies the Where clause
            // with the RowStatus condition.
            strSQL.Append(" And RP_Record.SysID = @SysID ");
            SqlParameter[] parameters= { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) };
            parameters[0].Value = sysID;

            List<RPRecordInfo> listRPRecordInfo = GetModelList(strSQL.ToString(), "", parameters);
            // Only a found record is cached. A miss returns null and is queried again on the next
            // call.
            if (listRPRecordInfo.Count > 0)
            {
                if (DBHelpSQL.IsDBCache)
                    myObjectCache.Set(strCacheKey, listRPRecordInfo[0], GetRPRecordInfoPolicy());
                return listRPRecordInfo[0];
            }
            else
                return null;

        }

        /// <summary>
        /// 得到一个模型的实体，返回完整的实体
        /// </summary>
        public List<RPRecordInfo> GetModelAll()
        {
            string strCacheKey = _strCacheKey_All;
            ObjectCache myObjectCache = MemoryCache.Default;
            // The cached object is the same List instance every caller receives, so adding or
            // removing items in a returned list changes what later callers get from the cache.
            if (DBHelpSQL.IsDBCache && myObjectCache[strCacheKey] != null)
                return (List<RPRecordInfo>)myObjectCache[strCacheKey];

            // No filter and no sort text, so the list holds every certified row ordered by
            // ShowIndex.
            List<RPRecordInfo> listRPRecordInfo = GetModelList("", "", null);

            // The list is cached even when it is empty.
            if (DBHelpSQL.IsDBCache)
                myObjectCache.Set(strCacheKey, listRPRecordInfo, GetRPRecordInfoPolicy());

            return listRPRecordInfo;

        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="listQuery">查询对象</param> 
        /// <param name="listSort">排序对象</param> 
        /// <returns>RPRecordInfo模型列表</returns>
        public List<RPRecordInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            // Analyse fills strWhere, strSort and listPara from the two lists. Its output is
            // handed unchanged to the private builder, which appends the where text right after
            // the base RowStatus condition.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listPara);

            return  GetModelList(strWhere.ToString(), strSort.ToString(), listPara.ToArray());
        }

        /// <summary>
        /// 获得查询数据总数
        /// </summary>
        /// <param name="listQuery">查询对象</param> 
        /// <returns>查询得到的总数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            // Uses the Analyse overload without sort input, since a count needs no ordering.
            DALQuerySort.Analyse(listQuery, strWhere, listPara);

            return GetModelCount(strWhere.ToString(), listPara.ToArray());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="nPageIndex">当前页</param> 
        /// <param name="nPageSize">每页显示数</param> 
        /// <param name="listQuery">查询对象</param> 
        /// <param name="listSort">排序对象</param> 
        /// <returns>RPRecordInfo模型列表</returns>
        public List<RPRecordInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listPara = new List<SqlParameter>();
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listPara);

            // nPageIndex counts from 1; the private overload turns it into a row-number window.
            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listPara.ToArray());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="strWhere">查询条件</param> 
        /// <param name="strSort">排序</param> 
        /// <param name="sqlParameters">查询参数</param> 
        /// <returns>RPRecordInfo实体模型</returns>
        private List<RPRecordInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSQL=new StringBuilder();
            strSQL.Append(GetSelectSQL());
            strSQL.Append(GetFromSQL());
            strSQL.Append(GetWhereSQL());
            // strWhere is appended as raw text, so it must continue the existing Where, for
            // example " And ...". Values should go in sqlParameters rather than into the text.
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" " + strWhere);
            }
            if (strSort.Trim() != "")
            {
                // strSort is a column list without the "Order By" keywords. When it is blank, rows
                // fall back to ShowIndex order.
                strSQL.Append(" Order By " + strSort);
            }
            else
            {
                strSQL.Append(" Order By RP_Record.ShowIndex ");
            }
            // Only the first table of the returned DataSet is read; each of its rows becomes one
            // model through TransData.
            DataSet ds = DBHelpSQL.GetData(strSQL.ToString(), sqlParameters);

            List<RPRecordInfo> listRPRecordInfo = new List<RPRecordInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listRPRecordInfo.Add(TransData(dr));
            }

            return listRPRecordInfo;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="strWhere">查询条件</param> 
        /// <returns>查询得到的总数</returns>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSQL = new StringBuilder();
            // Builds on the same from and base-where fragments as the list query, so the count
            // matches the rows GetModelList would return for the same strWhere.
            strSQL.Append(" Select Count(1) As RecordCount ");
            strSQL.Append(GetFromSQL());
            strSQL.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" " + strWhere);
            }

            // Count(1) yields an SQL int, which matches this direct cast to int.
            return (int)DBHelpSQL.GetObject(strSQL.ToString(), sqlParameters);
        }

        /// <summary>
        /// 返回查询分页数据表
        /// </summary> 
        /// <param name="nPageIndex">当前页</param> 
        /// <param name="nPageSize">每页显示数</param> 
        /// <param name="strWhere">查询条件</param> 
        /// <param name="strSort">排序</param> 
        /// <param name="sqlParameters">查询参数</param> 
        /// <returns>RPRecordInfo实体模型</returns>
        private List<RPRecordInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(GetSelectSQL());
            strSQL.Append(GetFromSQL());

            // Worked example: page 3 with size 10 makes the inner query take Top 30 numbered rows,
            // and the outer filter RowIndex > 20 then keeps rows 21 to 30. Page 1 gives Top 10 and
            // RowIndex > 0.
            strSQL.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // SQL Server rejects an empty Over (Order By ), so an empty strSort falls back to
            // ShowIndex, as in the unpaged list.
            strSQL.Append(" RP_Record.SysID ,Row_Number() Over ( Order By " + (strSort.Trim() != "" ? strSort : "RP_Record.ShowIndex") + " ) As RowIndex ");
            // The inner query applies the caller's filter and numbers only the matching certified
            // rows.
            strSQL.Append(GetFromSQL());
            strSQL.Append(GetWhereSQL());
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" " + strWhere);
            }
            strSQL.Append(" Order By RowIndex ");
            strSQL.Append(" ) TabA ");
            // The outer query lists RP_Record and the derived TabA separated by a comma. The SysID
            // equality below joins them, and this base Where keeps the outer rows certified.
            strSQL.Append(GetWhereSQL());
            strSQL.Append(" And RP_Record.SysID = TabA.SysID ");
            // Both page numbers are concatenated into the SQL text; sqlParameters serve only the
            // placeholders in strWhere.
            strSQL.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // Ordering by the row number keeps the page in the order that strSort gave inside
            // Row_Number.
            strSQL.Append(" Order By TabA.RowIndex ");
            DataSet ds = DBHelpSQL.GetData(strSQL.ToString(), sqlParameters);

            List<RPRecordInfo> listRPRecordInfo = new List<RPRecordInfo>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                listRPRecordInfo.Add(TransData(dr));
            }

            return listRPRecordInfo;
        }

        /// <summary>
        /// 填充对象实体
        /// </summary>
        /// <param name="drRow">数据行</param>
        /// <returns>RPRecordInfo</returns>
        private RPRecordInfo TransData(DataRow drRow)
        {
              // A NULL column becomes an empty string through DBNull.ToString(). The empty checks
              // then skip parsing and leave the model's own default, while string columns receive
              // "" instead of null.
              RPRecordInfo model = new RPRecordInfo();
              #region 整理数据
                if (drRow["SysID"].ToString()!="")
                {
                    // Guid, int and DateTime values are read by parsing the column's text form, so
                    // they depend on what ToString() produces for that column.
                    model.SysID = Guid.Parse(drRow["SysID"].ToString());
                }
                if (drRow["RowStatus"].ToString()!="")
                {
                    model.RowStatus = int.Parse(drRow["RowStatus"].ToString());
                }
                if (drRow["RowUDTime"].ToString()!="")
                {
                    model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString());
                }
                model.RecordNo = drRow["RecordNo"].ToString();
                model.RecordName = drRow["RecordName"].ToString();
                if (drRow["Project"].ToString()!="")
                {
                    model.Project = Guid.Parse(drRow["Project"].ToString());
                }
                if (drRow["ShowIndex"].ToString()!="")
                {
                    model.ShowIndex = int.Parse(drRow["ShowIndex"].ToString());
                }
                model.CreateBy = drRow["CreateBy"].ToString();
                if (drRow["CreateDay"].ToString()!="")
                {
                    model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString());
                }
                model.ModifyBy = drRow["ModifyBy"].ToString();
                if (drRow["ModifyDay"].ToString()!="")
                {
                    model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString());
                }
                model.Remark = drRow["Remark"].ToString();
            #endregion

            //给主表加入子表对象
            TransData(model, drRow);

            return model;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="strRecordNo">记录编码</param> 
        /// <returns>RPRecordInfo模型</returns>
        public RPRecordInfo GetModelByNo(string strRecordNo)
        {
            StringBuilder strWhere = new StringBuilder();
            // Same "And" continuation as in GetModel, matched against RecordNo with a VarChar(50)
            // parameter.
            strWhere.Append(" And RP_Record.RecordNo = @RecordNo ");
            SqlParameter[] parameters= { new SqlParameter("@RecordNo", SqlDbType.VarChar, 50) };
            parameters[0].Value = strRecordNo;

            StringBuilder strSort = new StringBuilder();
            // When several certified rows share the RecordNo, the one with the lowest ShowIndex is
            // returned. Unlike GetModel, this lookup is never cached.
            strSort.Append("RP_Record.ShowIndex ");
            List<RPRecordInfo> listRPRecordInfo = GetModelList(strWhere.ToString(), strSort.ToString(), parameters);
            if (listRPRecordInfo.Count > 0)
            {
                return listRPRecordInfo[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 设置显示顺序，一组数据
        /// </summary> 
        /// <param name="model">Model</param>
        /// <returns>True or False</returns>
        public bool Sort(RPRecordInfo model)
        {
            StringBuilder strSQL=new StringBuilder();
            
            // Changes only this row's ShowIndex, which drives the default order of every list read
            // and of the paging fallback. It has no RowStatus condition, so a soft-deleted row can
            // be re-indexed too.
            strSQL.Append(" Update RP_Record Set ");
            strSQL.Append(" ShowIndex = @ShowIndex ");
            strSQL.Append(" ,RowUDTime = GetDate() ");
            strSQL.Append(" ,ModifyBy = @ModifyBy ");
            strSQL.Append(" ,ModifyDay = GetDate() ");
            strSQL.Append(" Where SysID = @SysID");

            SqlParameter[] parameters= 
            {   new SqlParameter("@SysID", SqlDbType.UniqueIdentifier,16) ,
                new SqlParameter("@ModifyBy", SqlDbType.NVarChar,50),
                new SqlParameter("@ShowIndex", SqlDbType.Int,4)
            };
            // As in Delete, the values are passed without the empty-to-DBNull mapping used by Add
            // and Update.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;
            parameters[2].Value = model.ShowIndex;

            // Returns false when no row has the given SysID.
            return DBHelpSQL.ExecSQL(strSQL.ToString(), parameters) > 0;
        }
        #endregion //得到一个对象实体

        #region 获得缓存管理依赖
        /// <summary>
        /// 获得缓存管理依赖
        /// </summary>
        /// <returns>CacheItemPolicy</returns>
        private CacheItemPolicy GetRPRecordInfoPolicy()
        {
            // DBHelpSQL builds the policy from the table name RP_Record. The same kind of policy
            // is used for both the single-record and the full-list cache entries.
            return DBHelpSQL.GetCacheItemPolicy(new List<string>() { "RP_Record" });
        }
        #endregion

        #region 给子表赋值
        /// <summary>
        /// 给子表赋值
        /// </summary>
        /// <param name="model">Model数据模型</param>
        /// <param name="drRow">数据行</param>
        private void TransData(RPRecordInfo model, DataRow drRow)
        {
        }
        #endregion //给子表赋值

        #region 收集查询字段
        /// <summary>
        /// 查询字段
        /// </summary>
        /// <returns>数据模型</returns>
        public List<HTQueryField> GetQueryField()
        {
            // A new empty list on each call, so this class offers no query fields of its own.
            return new List<HTQueryField>();
        }
        #endregion //收集查询字段

        #region 收集排序字段
        /// <summary>
        /// 排序字段
        /// </summary>
        /// <returns>数据模型</returns>
        public List<HTSortField> GetSortField()
        {
            // Likewise a new empty list on each call, with no sort fields.
            return new List<HTSortField>();
        }
        #endregion //收集排序字段
        #region SQL
        /// <summary>
        /// Every column is qualified with RP_Record. This keeps the paged query unambiguous, since
        /// there the derived TabA also has a SysID column.
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder strSQL=new StringBuilder();
            // The list has no trailing comma. The paged builder adds ",( Select ..." after the
            // from fragment, not after these columns.
            strSQL.Append(" Select ");
            strSQL.Append(" RP_Record.SysID ");
            strSQL.Append(" ,RP_Record.RowStatus ");
            strSQL.Append(" ,RP_Record.RowUDTime ");
            strSQL.Append(" ,RP_Record.RecordNo ");
            strSQL.Append(" ,RP_Record.RecordName ");
            strSQL.Append(" ,RP_Record.Project ");
            strSQL.Append(" ,RP_Record.ShowIndex ");
            strSQL.Append(" ,RP_Record.CreateBy ");
            strSQL.Append(" ,RP_Record.CreateDay ");
            strSQL.Append(" ,RP_Record.ModifyBy ");
            strSQL.Append(" ,RP_Record.ModifyDay ");
            strSQL.Append(" ,RP_Record.Remark ");
            

            return strSQL.ToString();
        }

        /// <summary>
        /// Shared by the list, count and paged queries; the paged query uses it twice, once for the
        /// outer select and once inside TabA.
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" From RP_Record ");
             
            return strSQL.ToString();
        }

        private string GetWhereSQL()
        {
            StringBuilder strSQL = new StringBuilder();
            // Every read starts its filter here. Further conditions from callers are appended
            // after it and must begin with "And".
            strSQL.Append(" Where RP_Record.RowStatus = " + Convert.ToInt32(MIROVIA.Model.HTRowStatus.Certify).ToString());
            
            return strSQL.ToString();
        }
        #endregion
    }
}
