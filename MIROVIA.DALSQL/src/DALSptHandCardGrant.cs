/******************************************************
   文 件 名:DALSptHandCardGrant.cs
   文件名称:数据层SQL实现类 Spt_HandCardGrant
   系统名称:MIROVIA.S3.D
******************************************************/
using System;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Caching;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.DBUtility;

namespace MIROVIA.DALSQL
{
    /// <summary>
    /// SptHandCardGrantInfo
    /// 手牌授权
    /// </summary>
    [DBInfoAttribute("Spt_HandCardGrant")]
    public class DALSptHandCardGrant : IDALSptHandCardGrant
    {
        #region 基本操作函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DALSptHandCardGrant()
        {
        }

        /// <summary>
        /// 判断是否存在该记录
        /// </summary>
        /// <param name="sysID">系统编号</param>
        public bool Exists(Guid? sysID)
        {
            // Exists counts rows that have this SysID and whose RowStatus is the Normal value. A
            // record soft-deleted by Delete therefore no longer counts as existing, even though it
            // stays in the table until Remove erases it.
            StringBuilder builder = new StringBuilder();
            builder.Append(" Select Count(1) As RecordCount ");
            builder.Append(" From Spt_HandCardGrant");
            // The status goes into the SQL as the integer of HTRowStatus.Normal, not as a
            // parameter. GetWhereSQL and Delete use the same enum-to-int conversion, so stored
            // status values must equal the enum's numeric values.
            builder.Append(" Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            builder.Append(" And SysID = @SysID ");
            SqlParameter[] parameters = { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16) };
            parameters[0].Value = sysID;
            // The count query and its single @SysID parameter go to DBHelpSQL.Exists, which turns
            // the count into the returned bool.
            return DBHelpSQL.Exists(builder.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="model">模型</param>
        public void Add(SptHandCardGrantInfo model)
        {
            // Add inserts one grant row using the SysID carried by the model; nothing here
            // generates a key.
            StringBuilder builder = new StringBuilder();
            // The column list and the Values list below must keep the same order. Project is
            // neither inserted here nor updated in Update, although GetSelectSQL and TransData
            // read it.
            builder.Append(" Insert Into Spt_HandCardGrant( ");
            builder.Append(" SysID ");
            builder.Append(" ,GrantType ");
            builder.Append(" ,GrantTime ");
            builder.Append(" ,Venue ");
            builder.Append(" ,HandCard ");
            builder.Append(" ,StartTime ");
            builder.Append(" ,EndTime ");
            builder.Append(" ,AllowInNum ");
            builder.Append(" ,VenueInType ");
            builder.Append(" ,UseInNum ");
            builder.Append(" ,AllowOutNum ");
            builder.Append(" ,VenueOutType ");
            builder.Append(" ,UseOutNum ");
            builder.Append(" ,IsActive ");
            builder.Append(" ,Part ");
            builder.Append(" ,Shop ");
            builder.Append(" ,Computer ");
            builder.Append(" ,ComputerIP ");
            builder.Append(" ,DevMacAddr ");
            builder.Append(" ,DevRecNo ");
            builder.Append(" ,CreateBy ");
            builder.Append(" ,ModifyBy ");
            builder.Append(" ,Remark ");
            builder.Append(" ,RowStatus ");
            builder.Append(" ,RowUDTime ");
            builder.Append(" ,CreateDay ");
            builder.Append(" ,ModifyDay ");
            builder.Append(" ) Values ( ");
            builder.Append(" @SysID ");
            builder.Append(" ,@GrantType ");
            builder.Append(" ,@GrantTime ");
            builder.Append(" ,@Venue ");
            builder.Append(" ,@HandCard ");
            builder.Append(" ,@StartTime ");
            builder.Append(" ,@EndTime ");
            builder.Append(" ,@AllowInNum ");
            builder.Append(" ,@VenueInType ");
            builder.Append(" ,@UseInNum ");
            builder.Append(" ,@AllowOutNum ");
            builder.Append(" ,@VenueOutType ");
            builder.Append(" ,@UseOutNum ");
            builder.Append(" ,@IsActive ");
            builder.Append(" ,@Part ");
            builder.Append(" ,@Shop ");
            builder.Append(" ,@Computer ");
            builder.Append(" ,@ComputerIP ");
            builder.Append(" ,@DevMacAddr ");
            builder.Append(" ,@DevRecNo ");
            builder.Append(" ,@CreateBy ");
            builder.Append(" ,@ModifyBy ");
            builder.Append(" ,@Remark ");
            // RowStatus and the three timestamps are not parameters. They are filled with the
            // Normal status literal and the server's GetDate(), so the model's RowStatus,
            // RowUDTime, CreateDay and ModifyDay are ignored on insert.
            builder.Append(" ," + Convert.ToInt32(HTRowStatus.Normal).ToString());
            builder.Append(" ,GetDate() ");
            builder.Append(" ,GetDate() ");
            builder.Append(" ,GetDate() ");
            builder.Append(" ) ");
            // Each SqlParameter carries its SQL type and size. Each entry's position in the array
            // is what the n++ sequence below relies on, so a parameter added in the middle needs
            // its assignment block moved to the matching place.
            SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16),						//系统编号
				new SqlParameter("@GrantType", SqlDbType.Int , 4),						//授权类型：0.持有证件1.电子卡
				new SqlParameter("@GrantTime", SqlDbType.DateTime),						//操作时间
				new SqlParameter("@Venue", SqlDbType.UniqueIdentifier, 16),						//场馆
				new SqlParameter("@HandCard", SqlDbType.UniqueIdentifier, 16),						//手牌
				new SqlParameter("@StartTime", SqlDbType.DateTime),						//起始时间
				new SqlParameter("@EndTime", SqlDbType.DateTime),						//终止时间
				new SqlParameter("@AllowInNum", SqlDbType.Int , 4),						//进馆次数上限
				new SqlParameter("@VenueInType", SqlDbType.Int , 4),						//进馆控制类型
				new SqlParameter("@UseInNum", SqlDbType.Int , 4),						//已进馆次数
				new SqlParameter("@AllowOutNum", SqlDbType.Int , 4),						//出馆次数上限
				new SqlParameter("@VenueOutType", SqlDbType.Int , 4),						//出馆控制类型
				new SqlParameter("@UseOutNum", SqlDbType.Int , 4),						//已出馆次数
				new SqlParameter("@IsActive", SqlDbType.Char, 1),						//启用状态
				new SqlParameter("@Part", SqlDbType.UniqueIdentifier, 16),						//分部
				new SqlParameter("@Shop", SqlDbType.UniqueIdentifier, 16),						//营业网点
				new SqlParameter("@Computer", SqlDbType.VarChar, 50),						//操作电脑
				new SqlParameter("@ComputerIP", SqlDbType.VarChar, 50),						//操作电脑的IP
				new SqlParameter("@DevMacAddr", SqlDbType.VarChar, 50),						//设备地址
				new SqlParameter("@DevRecNo", SqlDbType.Int , 4),						//记录号
				new SqlParameter("@CreateBy", SqlDbType.NVarChar, 50),						//创建人
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50),						//修改人
				new SqlParameter("@Remark", SqlDbType.NVarChar, 200)						//备注
              };
            // n walks the parameter array in declaration order. Each block writes parameters[n]
            // and then advances n, so the 23 blocks must appear in exactly the order of the 23
            // parameters.
            int n = 0;
            // A value whose ToString is empty is sent as DBNull. A Nullable with no value gives
            // empty text, so an unset optional field becomes SQL NULL; any set value is passed
            // through unchanged.
            if (model.SysID.ToString() != "")
            { parameters[n++].Value = model.SysID; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.GrantType.ToString() != "")
            { parameters[n++].Value = model.GrantType; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.GrantTime.ToString() != "")
            { parameters[n++].Value = model.GrantTime; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.Venue.ToString() != "")
            { parameters[n++].Value = model.Venue; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.HandCard.ToString() != "")
            { parameters[n++].Value = model.HandCard; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            // StartTime and EndTime are stored as given; nothing here checks that the start lies
            // before the end. GetModelListByVenueCard relies on this window when matching current
            // grants.
            if (model.StartTime.ToString() != "")
            { parameters[n++].Value = model.StartTime; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.EndTime.ToString() != "")
            { parameters[n++].Value = model.EndTime; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            // The allowed and used in/out counts and their control types are written as plain
            // integers; no range or relation between allowed and used counts is enforced here.
            if (model.AllowInNum.ToString() != "")
            { parameters[n++].Value = model.AllowInNum; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.VenueInType.ToString() != "")
            { parameters[n++].Value = model.VenueInType; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.UseInNum.ToString() != "")
            { parameters[n++].Value = model.UseInNum; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.AllowOutNum.ToString() != "")
            { parameters[n++].Value = model.AllowOutNum; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.VenueOutType.ToString() != "")
            { parameters[n++].Value = model.VenueOutType; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.UseOutNum.ToString() != "")
            { parameters[n++].Value = model.UseOutNum; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            // IsActive is stored as a one-character flag: true becomes "Y" and false becomes "N".
            // This matches TransData, which reads only Y, in either case, back as true.
            if (model.IsActive.ToString() != "")
            { parameters[n++].Value = model.IsActive ? "Y" : "N"; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.Part.ToString() != "")
            { parameters[n++].Value = model.Part; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.Shop.ToString() != "")
            { parameters[n++].Value = model.Shop; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            // For the text fields, an empty string is also stored as NULL rather than as empty
            // text. TransData turns NULL back into an empty string, so both cases read back the
            // same.
            if (model.Computer.ToString() != "")
            { parameters[n++].Value = model.Computer; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.ComputerIP.ToString() != "")
            { parameters[n++].Value = model.ComputerIP; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.DevMacAddr.ToString() != "")
            { parameters[n++].Value = model.DevMacAddr; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.DevRecNo.ToString() != "")
            { parameters[n++].Value = model.DevRecNo; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.CreateBy.ToString() != "")
            { parameters[n++].Value = model.CreateBy; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.ModifyBy.ToString() != "")
            { parameters[n++].Value = model.ModifyBy; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.Remark.ToString() != "")
            { parameters[n++].Value = model.Remark; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            // The statement and all 23 parameters go to DBHelpSQL.ExecSQL. Whatever that call
            // returns is discarded, since Add has no result.
            DBHelpSQL.ExecSQL(builder.ToString(), parameters);
        }

        /// <summary>
        /// 修改一条记录
        /// </summary>
        /// <param name="model">模型</param>
        public bool Update(SptHandCardGrantInfo model)
        {
            // Update rewrites the business columns of the row whose SysID matches. Part, Project,
            // CreateBy and CreateDay are not in the Set list, so the values stored at insert time
            // survive any update.
            StringBuilder builder = new StringBuilder();
            builder.Append(" Update Spt_HandCardGrant Set ");
            builder.Append(" GrantType = @GrantType ");
            builder.Append(" ,GrantTime = @GrantTime ");
            builder.Append(" ,Venue = @Venue ");
            builder.Append(" ,HandCard = @HandCard ");
            builder.Append(" ,StartTime = @StartTime ");
            builder.Append(" ,EndTime = @EndTime ");
            builder.Append(" ,AllowInNum = @AllowInNum ");
            builder.Append(" ,VenueInType = @VenueInType ");
            builder.Append(" ,UseInNum = @UseInNum ");
            builder.Append(" ,AllowOutNum = @AllowOutNum ");
            builder.Append(" ,VenueOutType = @VenueOutType ");
            builder.Append(" ,UseOutNum = @UseOutNum ");
            builder.Append(" ,IsActive = @IsActive ");
            builder.Append(" ,Shop = @Shop ");
            builder.Append(" ,Computer = @Computer ");
            builder.Append(" ,ComputerIP = @ComputerIP ");
            builder.Append(" ,DevMacAddr = @DevMacAddr ");
            builder.Append(" ,DevRecNo = @DevRecNo ");
            builder.Append(" ,ModifyBy = @ModifyBy ");
            builder.Append(" ,Remark = @Remark ");
            // RowUDTime and ModifyDay are always reset to the server clock, whatever the model
            // holds.
            builder.Append(" ,RowUDTime = GetDate() ");
            builder.Append(" ,ModifyDay = GetDate() ");
            // The Where clause matches on SysID alone and does not check RowStatus. A row
            // soft-deleted by Delete is therefore updated too, but it stays deleted because
            // RowStatus is not in the Set list.
            builder.Append(" Where SysID = @SysID");
            // This array has 21 entries, not Add's 23, because @Part and @CreateBy are absent. The
            // assignment sequence below is the 21-block version and cannot be copied from Add
            // unchanged.
            SqlParameter[] parameters = {
				new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16),						//系统编号
				new SqlParameter("@GrantType", SqlDbType.Int , 4),						//授权类型：0.持有证件1.电子卡
				new SqlParameter("@GrantTime", SqlDbType.DateTime),						//操作时间
				new SqlParameter("@Venue", SqlDbType.UniqueIdentifier, 16),						//场馆
				new SqlParameter("@HandCard", SqlDbType.UniqueIdentifier, 16),						//手牌
				new SqlParameter("@StartTime", SqlDbType.DateTime),						//起始时间
				new SqlParameter("@EndTime", SqlDbType.DateTime),						//终止时间
				new SqlParameter("@AllowInNum", SqlDbType.Int , 4),						//进馆次数上限
				new SqlParameter("@VenueInType", SqlDbType.Int , 4),						//进馆控制类型
				new SqlParameter("@UseInNum", SqlDbType.Int , 4),						//已进馆次数
				new SqlParameter("@AllowOutNum", SqlDbType.Int , 4),						//出馆次数上限
				new SqlParameter("@VenueOutType", SqlDbType.Int , 4),						//出馆控制类型
				new SqlParameter("@UseOutNum", SqlDbType.Int , 4),						//已出馆次数
				new SqlParameter("@IsActive", SqlDbType.Char, 1),						//启用状态
				new SqlParameter("@Shop", SqlDbType.UniqueIdentifier, 16),						//营业网点
				new SqlParameter("@Computer", SqlDbType.VarChar, 50),						//操作电脑
				new SqlParameter("@ComputerIP", SqlDbType.VarChar, 50),						//操作电脑的IP
				new SqlParameter("@DevMacAddr", SqlDbType.VarChar, 50),						//设备地址
				new SqlParameter("@DevRecNo", SqlDbType.Int , 4),						//记录号
				new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50),						//修改人
				new SqlParameter("@Remark", SqlDbType.NVarChar, 200)						//备注
              };
            // The same positional rule as in Add applies: block k fills parameters[k]. Here Shop
            // follows IsActive directly because Part is skipped.
            int n = 0;
            if (model.SysID.ToString() != "")
            { parameters[n++].Value = model.SysID; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.GrantType.ToString() != "")
            { parameters[n++].Value = model.GrantType; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.GrantTime.ToString() != "")
            { parameters[n++].Value = model.GrantTime; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.Venue.ToString() != "")
            { parameters[n++].Value = model.Venue; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.HandCard.ToString() != "")
            { parameters[n++].Value = model.HandCard; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.StartTime.ToString() != "")
            { parameters[n++].Value = model.StartTime; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.EndTime.ToString() != "")
            { parameters[n++].Value = model.EndTime; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.AllowInNum.ToString() != "")
            { parameters[n++].Value = model.AllowInNum; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.VenueInType.ToString() != "")
            { parameters[n++].Value = model.VenueInType; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.UseInNum.ToString() != "")
            { parameters[n++].Value = model.UseInNum; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.AllowOutNum.ToString() != "")
            { parameters[n++].Value = model.AllowOutNum; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.VenueOutType.ToString() != "")
            { parameters[n++].Value = model.VenueOutType; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.UseOutNum.ToString() != "")
            { parameters[n++].Value = model.UseOutNum; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            // Same Y/N encoding as Add, so the flag reads back through TransData the same way.
            if (model.IsActive.ToString() != "")
            { parameters[n++].Value = model.IsActive ? "Y" : "N"; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.Shop.ToString() != "")
            { parameters[n++].Value = model.Shop; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.Computer.ToString() != "")
            { parameters[n++].Value = model.Computer; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.ComputerIP.ToString() != "")
            { parameters[n++].Value = model.ComputerIP; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.DevMacAddr.ToString() != "")
            { parameters[n++].Value = model.DevMacAddr; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.DevRecNo.ToString() != "")
            { parameters[n++].Value = model.DevRecNo; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.ModifyBy.ToString() != "")
            { parameters[n++].Value = model.ModifyBy; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            if (model.Remark.ToString() != "")
            { parameters[n++].Value = model.Remark; }
            else
            { parameters[n++].Value = System.DBNull.Value; }

            // Returns true when ExecSQL reports more than zero affected rows, that is, when some
            // row carried this SysID. An unknown SysID gives false.
            return DBHelpSQL.ExecSQL(builder.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="model">模型</param>
        public bool Delete(SptHandCardGrantInfo model)
        {
            // Delete is a soft delete. It only sets RowStatus to the HTRowStatus.Delete value and
            // stamps the modifier and times. The row stays in the table but drops out of Exists,
            // GetModel and every list and count query, because all of them filter on Normal.
            StringBuilder builder = new StringBuilder();
            builder.Append(" Update Spt_HandCardGrant Set ");
            builder.Append(" RowStatus = " + Convert.ToInt32(HTRowStatus.Delete).ToString());
            builder.Append(" ,RowUDTime = GetDate() ");
            builder.Append(" ,ModifyBy = @ModifyBy ");
            builder.Append(" ,ModifyDay = GetDate() ");
            builder.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = { 
			    	new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16),
                    new SqlParameter("@ModifyBy", SqlDbType.NVarChar, 50)
			    };
            // Only SysID and ModifyBy are read from the model; every other property is ignored.
            parameters[0].Value = model.SysID;
            parameters[1].Value = model.ModifyBy;

            // Returns true when at least one row was marked. Marking an already soft-deleted row
            // again also counts, since the Where has no status condition.
            return DBHelpSQL.ExecSQL(builder.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 彻底删除一条记录
        /// </summary>
        /// <param name="sysID">系统编号</param>
        public bool Remove(Guid? sysID)
        {
            // Remove erases the row physically with no RowStatus condition. It works on Normal and
            // soft-deleted rows alike and cannot be undone through this class.
            StringBuilder builder = new StringBuilder();
            builder.Append(" Delete Spt_HandCardGrant  ");
            builder.Append(" Where SysID = @SysID");
            SqlParameter[] parameters = { 
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16)
			    };
            parameters[0].Value = sysID;

            // Returns true when ExecSQL reports at least one deleted row.
            return DBHelpSQL.ExecSQL(builder.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一条记录
        /// </summary>
        /// <param name="sysID">系统编号</param>
        public SptHandCardGrantInfo GetModel(Guid? sysID)
        {
            // The fragment starts with And because the private GetModelList appends it directly
            // after GetWhereSQL's Where clause.
            StringBuilder builder = new StringBuilder();
            builder.Append(" And Spt_HandCardGrant.SysID = @SysID ");
            SqlParameter[] parameters = { new SqlParameter("@SysID", SqlDbType.UniqueIdentifier, 16) };
            parameters[0].Value = sysID;
            // Going through GetModelList applies the joins and the Normal filter. A soft-deleted
            // grant, or one whose venue, card, card type or venue type row does not match, yields
            // null here.
            List<SptHandCardGrantInfo> ls = GetModelList(builder.ToString(),"", parameters);
            // If several rows matched, only the first in the default GrantTime-descending order
            // would be returned.
            if (ls.Count > 0)
            { return ls[0]; }
            else
            { return null; }
        }

        /// <summary>
        /// 获得所有记录
        /// </summary>
        public List<SptHandCardGrantInfo> GetModelAll()
        {
            // Empty where and sort strings with no parameters return every Normal grant that
            // satisfies the joins, newest GrantTime first.
            return GetModelList("","", null);
        }

        /// <summary>
        /// 根据查询排序获得记录
        /// </summary>
        /// <param name="listQuery">查询条件列表</param>
        /// <param name="listSort">排序条件列表</param>
        public List<SptHandCardGrantInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            // DALQuerySort.Analyse fills the two builders and the parameter list from the query
            // and sort lists. The where text lands right after GetWhereSQL and the sort text right
            // after Order By, so what it writes must fit those two positions.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

            // An empty sort string makes the private overload fall back to GetOrderSQL.
            return GetModelList(strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 根据查询获得记录条数
        /// </summary>
        /// <param name="listQuery">查询条件列表</param>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();
            // This Analyse overload takes no sort list. The count uses the same From list and
            // default Where as the list queries, so it equals the size of the unpaged list for the
            // same conditions; this is the total a pager needs next to the paged overload.
            DALQuerySort.Analyse(listQuery, strWhere, listParameter);
            return GetModelCount(strWhere.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 根据查询排序获得记录
        /// </summary>
        /// <param name="nPageIndex">当前页码</param>
        /// <param name="nPageSize">每页行数</param>
        /// <param name="listQuery">查询条件列表</param>
        /// <param name="listSort">排序条件列表</param>
        public List<SptHandCardGrantInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            StringBuilder strWhere = new StringBuilder();
            StringBuilder strSort = new StringBuilder();
            List<SqlParameter> listParameter = new List<SqlParameter>();

            // Conditions and sorting are built exactly as in the unpaged overload. Only the page
            // window is added, and it is applied in SQL.
            DALQuerySort.Analyse(listQuery, listSort, strWhere, strSort, listParameter);

            return GetModelList(nPageIndex, nPageSize, strWhere.ToString(), strSort.ToString(), listParameter.ToArray());
        }

        /// <summary>
        /// 根据指定条件获得记录
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strSort">排序条件</param>
        /// <param name="sqlParameters">参数集合</param>
        private List<SptHandCardGrantInfo> GetModelList(string strWhere = "", string strSort = "", SqlParameter[] sqlParameters = null)
        {
            //获得SQL语句
            StringBuilder strSql = new StringBuilder();
            // The query is assembled in this order: Select columns, then the comma-joined From
            // list, then the default Where with the join predicates and the Normal filter, then
            // the caller's fragment and an ordering.
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            // strWhere is appended as-is after the default Where, so it must begin with And or
            // another continuation. Text that is only whitespace counts as no condition.
            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }

            // strSort holds only the column list, and Order By is added here. GetOrderSQL already
            // contains its own Order By, which is why it is appended bare.
            if (strSort.Trim() != "")
            { strSql.Append(" Order By " + strSort); }
            else
            { strSql.Append(GetOrderSQL()); }//默认排序

            //获得数据表
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(),sqlParameters);

            //数据转移
            List<SptHandCardGrantInfo> ls = new List<SptHandCardGrantInfo>();
            // One model is built per row of the first result table, in the order the rows were
            // returned. An empty result gives an empty list, not null.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ls.Add(TransData(dr));
            }
            return ls;
        }

        /// <summary>
        /// 根据指定条件获得记录条数
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="sqlParameters">参数集合</param>
        private int GetModelCount(string strWhere = "", SqlParameter[] sqlParameters = null)
        {
            //获得SQL语句
            StringBuilder strSql = new StringBuilder();
            // Counting reuses GetFromSQL and GetWhereSQL, so the join and status rules are
            // identical to the list queries. No ordering is added because it cannot change a
            // count.
            strSql.Append(" Select Count(1) As RecordCount ");
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }

            // The scalar is cast straight to int, which fits because SQL Server's Count returns
            // int.
            return (int)DBHelpSQL.GetObject(strSql.ToString(), sqlParameters);
        }

        /// <summary>
        /// 根据指定条件获得分页记录
        /// </summary>
        /// <param name="nPageIndex">当前页码</param>
        /// <param name="nPageSize">每页行数</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strSort">排序条件</param>
        private List<SptHandCardGrantInfo> GetModelList(int nPageIndex, int nPageSize, string strWhere, string strSort, SqlParameter[] sqlParameters = null)
        {
            //获得SQL语句
            StringBuilder strSql = new StringBuilder();
            // Paging uses a derived table. TabA holds the first nPageIndex × nPageSize SysIDs,
            // numbered by Row_Number. It is added to the From list with a comma, and the outer
            // query joins it back to the full column set.
            strSql.Append(GetSelectSQL());
            strSql.Append(GetFromSQL());
            // nPageIndex is 1-based. For example, page 3 with size 20 takes Top 60 here and keeps
            // RowIndex > 40 below, so rows 41 to 60 come back. Page 1 keeps RowIndex > 0, and a
            // page index or size of 0 gives Top 0 and an empty list.
            strSql.Append(" ,( Select Top " + (nPageIndex * nPageSize).ToString());
            // strSort is inserted verbatim into Row_Number() Over (Order By ...); an empty strSort
            // falls back to GetOrderSQL (GrantTime Desc), as in the unpaged list.
            strSql.Append(" Spt_HandCardGrant.SysID ,Row_Number() Over (" + (strSort.Trim() != "" ? " Order By " + strSort : GetOrderSQL()) + " ) As RowIndex ");
            // The inner query repeats the From list, the default Where and the caller's condition,
            // so the numbering runs over the filtered rows only. The caller's parameters are
            // referenced only inside this subquery.
            strSql.Append(GetFromSQL());
            strSql.Append(GetWhereSQL());
            if (strWhere.Trim() != "") { strSql.Append(" " + strWhere); }
            // Ordering by RowIndex makes the Top keep the first rows in the requested sort order.
            strSql.Append(" Order By RowIndex ");
            strSql.Append(" ) TabA ");
            // The outer Where reapplies the join predicates and the Normal filter to the outer
            // tables, but not strWhere. The caller's condition acts only through the SysID match
            // with TabA.
            strSql.Append(GetWhereSQL());
            strSql.Append(" And Spt_HandCardGrant.SysID = TabA.SysID ");
            // This is the lower bound of the window; the upper bound is the Top inside TabA.
            strSql.Append(" And TabA.RowIndex > " + ((nPageIndex - 1) * nPageSize).ToString());
            // The final order follows RowIndex, which keeps the requested sort within the page.
            strSql.Append(" Order By TabA.RowIndex ");

            //获得数据表
            DataSet ds = DBHelpSQL.GetData(strSql.ToString(), sqlParameters);

            //数据转移
            List<SptHandCardGrantInfo> ls = new List<SptHandCardGrantInfo>();
            // Same row-to-model conversion as the unpaged list; a page past the end yields an
            // empty list.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ls.Add(TransData(dr));
            }
            return ls;
        }

        /// <summary>
        /// 数据转移
        /// </summary>
        /// <param name="drRow">数据行</param>
        /// <returns>模型</returns>
        public SptHandCardGrantInfo TransData(DataRow drRow)
        {
            // TransData maps one row of the joined select into a model. It reads columns by name,
            // so the row must carry every column listed in GetSelectSQL, or the DataRow indexer
            // throws.
            SptHandCardGrantInfo model = new SptHandCardGrantInfo();

            //获得明细数据
            if (drRow["SysID"].ToString() != "")
            { model.SysID = new Guid(drRow["SysID"].ToString()); }
            // A database NULL arrives as DBNull, whose ToString is empty, so each guarded property
            // keeps its default when the column is NULL. Values are parsed back from their string
            // form, using the current culture on both sides.
            if (drRow["RowStatus"].ToString() != "")
            { model.RowStatus = int.Parse(drRow["RowStatus"].ToString()); }
            // Parsing the default DateTime text drops fractional seconds, so RowUDTime and the
            // other times in the model hold whole seconds only.
            if (drRow["RowUDTime"].ToString() != "")
            { model.RowUDTime = DateTime.Parse(drRow["RowUDTime"].ToString()); }
            if (drRow["GrantType"].ToString() != "")
            { model.GrantType = int.Parse(drRow["GrantType"].ToString()); }
            if (drRow["GrantTime"].ToString() != "")
            { model.GrantTime = DateTime.Parse(drRow["GrantTime"].ToString()); }
            if (drRow["Venue"].ToString() != "")
            { model.Venue = new Guid(drRow["Venue"].ToString()); }
            if (drRow["HandCard"].ToString() != "")
            { model.HandCard = new Guid(drRow["HandCard"].ToString()); }
            if (drRow["StartTime"].ToString() != "")
            { model.StartTime = DateTime.Parse(drRow["StartTime"].ToString()); }
            if (drRow["EndTime"].ToString() != "")
            { model.EndTime = DateTime.Parse(drRow["EndTime"].ToString()); }
            if (drRow["AllowInNum"].ToString() != "")
            { model.AllowInNum = int.Parse(drRow["AllowInNum"].ToString()); }
            if (drRow["VenueInType"].ToString() != "")
            { model.VenueInType = int.Parse(drRow["VenueInType"].ToString()); }
            if (drRow["UseInNum"].ToString() != "")
            { model.UseInNum = int.Parse(drRow["UseInNum"].ToString()); }
            if (drRow["AllowOutNum"].ToString() != "")
            { model.AllowOutNum = int.Parse(drRow["AllowOutNum"].ToString()); }
            if (drRow["VenueOutType"].ToString() != "")
            { model.VenueOutType = int.Parse(drRow["VenueOutType"].ToString()); }
            if (drRow["UseOutNum"].ToString() != "")
            { model.UseOutNum = int.Parse(drRow["UseOutNum"].ToString()); }
            // Only Y, in either case, sets IsActive to true; N, NULL or any other text gives
            // false.
            if (drRow["IsActive"].ToString() != "" && drRow["IsActive"].ToString().ToUpper() == "Y")
            { model.IsActive = true; }
            else
            { model.IsActive = false; }
            // Project is read here, although Add and Update never write it.
            if (drRow["Project"].ToString() != "")
            { model.Project = new Guid(drRow["Project"].ToString()); }
            if (drRow["Part"].ToString() != "")
            { model.Part = new Guid(drRow["Part"].ToString()); }
            if (drRow["Shop"].ToString() != "")
            { model.Shop = new Guid(drRow["Shop"].ToString()); }
            // Text columns are copied without a guard, so NULL becomes an empty string rather than
            // null.
            model.Computer = drRow["Computer"].ToString();
            model.ComputerIP = drRow["ComputerIP"].ToString();
            model.DevMacAddr = drRow["DevMacAddr"].ToString();
            if (drRow["DevRecNo"].ToString() != "")
            { model.DevRecNo = int.Parse(drRow["DevRecNo"].ToString()); }
            model.CreateBy = drRow["CreateBy"].ToString();
            if (drRow["CreateDay"].ToString() != "")
            { model.CreateDay = DateTime.Parse(drRow["CreateDay"].ToString()); }
            model.ModifyBy = drRow["ModifyBy"].ToString();
            if (drRow["ModifyDay"].ToString() != "")
            { model.ModifyDay = DateTime.Parse(drRow["ModifyDay"].ToString()); }
            model.Remark = drRow["Remark"].ToString();

            // The second overload fills the fields that come from the joined venue, venue type,
            // card and card type tables.
            TransData(model, drRow);
            
            return model;
        }

        /// <summary>
        /// 根据场馆和手牌号获得记录集合列表
        /// </summary>
        /// <param name="venueSysID">场馆系统编号</param>
        /// <param name="strCardNo">卡号</param>
        public List<SptHandCardGrantInfo> GetModelListByVenueCard(Guid? venueSysID, string strCardNo)
        {
            // The fragments start with And so that they follow GetWhereSQL. CardNo is a column of
            // the joined Spt_HandCard table, so the match is on the card's number, not on the
            // grant's HandCard key.
            StringBuilder builder = new StringBuilder();
            builder.Append(" And Spt_HandCardGrant.Venue = @VenueSysID ");
            builder.Append(" And Spt_HandCard.CardNo = @CardNo ");

            // Both sides are converted with style 121 and cut to 19 characters (yyyy-mm-dd
            // hh:mi:ss), so the check is a text comparison at whole-second precision. The
            // fixed-width, zero-padded format makes text order equal time order. Both bounds are
            // inclusive: a grant ending at 18:00:00.000 still matches at 18:00:00.500, because
            // both sides read 18:00:00.
            builder.Append(" And Convert(varchar(19) ,Spt_HandCardGrant.StartTime ,121) <= Convert(varchar(19) ,getdate() ,121) ");
            builder.Append(" And Convert(varchar(19) ,Spt_HandCardGrant.EndTime ,121) >= Convert(varchar(19) ,getdate() ,121) ");
            // Only grants flagged Y match; Add and Update always write the flag in upper case.
            builder.Append(" And Spt_HandCardGrant.IsActive = 'Y' ");

            SqlParameter[] parameters = { 
                                            new SqlParameter("@VenueSysID", SqlDbType.UniqueIdentifier, 16),
                                            new SqlParameter("@CardNo", SqlDbType.VarChar, 50)
			                                };

            parameters[0].Value = venueSysID;
            parameters[1].Value = strCardNo;

            // The sort is empty, so results come newest GrantTime first. The list can hold several
            // current grants for one card at one venue.
            return GetModelList(builder.ToString(),"", parameters);
        }

        /// <summary>
        /// 设置缓存策略
        /// </summary>
        private CacheItemPolicy GetSptHandCardGrantInfoPolicy()
        {
            // The three table names are handed to DBHelpSQL.GetCacheItemPolicy, which builds the
            // returned CacheItemPolicy from them.
            List<string> listFilePath = new List<string>();
            listFilePath.Add("Spt_HandCard");
            listFilePath.Add("Spt_Venue");
            listFilePath.Add("Spt_HandCardGrant"); 
            return DBHelpSQL.GetCacheItemPolicy(listFilePath);
        }

        /// <summary>
        /// 数据转移（子类）
        /// </summary>
        /// <param name="model">模型</param>
        /// <param name="drRow">数据行</param>
        private void TransData(SptHandCardGrantInfo model, DataRow drRow)
        {
            // These columns come from Spt_Venue, Spt_VenueType, Spt_HandCard and Spt_HandCardType
            // and are looked up by name, so they must match the aliases selected in GetSelectSQL.
            if (drRow["VenueType"].ToString() != "")
            { model.VenueType = new Guid(drRow["VenueType"].ToString()); }
            model.VenueTypeName = drRow["VenueTypeName"].ToString();
            model.VenueName = drRow["VenueName"].ToString();
            if (drRow["CardType"].ToString() != "")
            { model.CardType = new Guid(drRow["CardType"].ToString()); }
            model.CardTypeName = drRow["CardTypeName"].ToString();
            model.CardNo = drRow["CardNo"].ToString();
            model.CardShowNo = drRow["CardShowNo"].ToString();
            model.CardSN = drRow["CardSN"].ToString(); 
        }
        #endregion

        #region 缓存查询排序字段
        /// <summary>
        /// 获得查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            // Each entry pairs a key with a table-qualified column. The tables named must be among
            // those joined in GetFromSQL, because every query here is built on that From list.
            List<HTQueryField> listQuery = new List<HTQueryField>();
		    // GrantTime is the only date field and carries a yyyy-MM-dd format. The other fields
		    // are text, several of them taken from the joined card, venue and card type tables.
		    listQuery.Add(new HTQueryField("GrantTime","Spt_HandCardGrant.GrantTime",HTQueryFieldType.Date,"操作时间","yyyy-MM-dd"));
		    listQuery.Add(new HTQueryField("CardNo","Spt_HandCard.CardNo",HTQueryFieldType.String,"手牌号"));
		    listQuery.Add(new HTQueryField("CardShowNo","Spt_HandCard.CardShowNo",HTQueryFieldType.String,"手牌显示号码"));
		    listQuery.Add(new HTQueryField("CardSN","Spt_HandCard.CardSN",HTQueryFieldType.String,"卡SN"));
		    listQuery.Add(new HTQueryField("VenueName","Spt_Venue.VenueName",HTQueryFieldType.String,"场馆名称"));
		    listQuery.Add(new HTQueryField("CardTypeName","Spt_HandCardType.CardTypeName",HTQueryFieldType.String,"手牌类型"));
		    listQuery.Add(new HTQueryField("CreateBy","Spt_HandCardGrant.CreateBy",HTQueryFieldType.String,"创建人"));
		    listQuery.Add(new HTQueryField("ModifyBy","Spt_HandCardGrant.ModifyBy",HTQueryFieldType.String,"修改人"));
		    listQuery.Add(new HTQueryField("Remark","Spt_HandCardGrant.Remark",HTQueryFieldType.String,"备注"));
		
            return listQuery;
        }

        /// <summary>
        /// 获得排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            List<HTSortField> listSort = new List<HTSortField>();
		    // GrantTime is the only sortable field, the same column the default order uses.
		    listSort.Add(new HTSortField("GrantTime","Spt_HandCardGrant.GrantTime","操作时间"));
		
            return listSort;
        }
        #endregion

        #region 缓存查询排序函数
        /// <summary>
        /// 获得查询SQL列
        /// </summary>
        private string GetSelectSQL()
        {
            StringBuilder builder = new StringBuilder();
            // The first 28 columns come from Spt_HandCardGrant and the last 8 from the joined
            // tables. The text ends without From, so GetFromSQL must follow it.
            builder.Append(" Select ");
            builder.Append(" Spt_HandCardGrant.SysID ");
            builder.Append(" ,Spt_HandCardGrant.RowStatus ");
            builder.Append(" ,Spt_HandCardGrant.RowUDTime ");
            builder.Append(" ,Spt_HandCardGrant.GrantType ");
            builder.Append(" ,Spt_HandCardGrant.GrantTime ");
            builder.Append(" ,Spt_HandCardGrant.Venue ");
            builder.Append(" ,Spt_HandCardGrant.HandCard ");
            builder.Append(" ,Spt_HandCardGrant.StartTime ");
            builder.Append(" ,Spt_HandCardGrant.EndTime ");
            builder.Append(" ,Spt_HandCardGrant.AllowInNum ");
            builder.Append(" ,Spt_HandCardGrant.VenueInType ");
            builder.Append(" ,Spt_HandCardGrant.UseInNum ");
            builder.Append(" ,Spt_HandCardGrant.AllowOutNum ");
            builder.Append(" ,Spt_HandCardGrant.VenueOutType ");
            builder.Append(" ,Spt_HandCardGrant.UseOutNum ");
            builder.Append(" ,Spt_HandCardGrant.IsActive ");
            builder.Append(" ,Spt_HandCardGrant.Project ");
            builder.Append(" ,Spt_HandCardGrant.Part ");
            builder.Append(" ,Spt_HandCardGrant.Shop ");
            builder.Append(" ,Spt_HandCardGrant.Computer ");
            builder.Append(" ,Spt_HandCardGrant.ComputerIP ");
            builder.Append(" ,Spt_HandCardGrant.DevMacAddr ");
            builder.Append(" ,Spt_HandCardGrant.DevRecNo ");
            builder.Append(" ,Spt_HandCardGrant.CreateBy ");
            builder.Append(" ,Spt_HandCardGrant.CreateDay ");
            builder.Append(" ,Spt_HandCardGrant.ModifyBy ");
            builder.Append(" ,Spt_HandCardGrant.ModifyDay ");
            builder.Append(" ,Spt_HandCardGrant.Remark ");
            builder.Append(" ,Spt_Venue.VenueType ");
            builder.Append(" ,Spt_VenueType.VenueTypeName ");
            builder.Append(" ,Spt_Venue.VenueName ");
            builder.Append(" ,Spt_HandCard.CardType ");
            builder.Append(" ,Spt_HandCardType.CardTypeName ");
            builder.Append(" ,Spt_HandCard.CardNo ");
            builder.Append(" ,Spt_HandCard.CardShowNo ");
            builder.Append(" ,Spt_HandCard.CardSN ");
            return builder.ToString();
        }

        /// <summary>
        /// 获得数据表名
        /// </summary>
        private string GetFromSQL()
        {
            StringBuilder builder = new StringBuilder();
            // The tables are listed with commas, which is a cross join. It becomes an inner join
            // only through the equality predicates in GetWhereSQL, so this text must always be
            // followed by that Where.
            builder.Append(" From Spt_HandCardGrant ");
            builder.Append(" ,Spt_Venue ");
            builder.Append(" ,Spt_VenueType ");
            builder.Append(" ,Spt_HandCard ");
            builder.Append(" ,Spt_HandCardType ");
            return builder.ToString();
        }

        /// <summary>
        /// 获得默认查询条件
        /// </summary>
        private string GetWhereSQL()
        {
            StringBuilder builder = new StringBuilder();
            // The four equalities tie each grant to its venue, card, card type and venue type; a
            // grant lacking any of these matches is not returned. The clause opens with Where,
            // which is why every extra fragment starts with And.
            builder.Append(" Where Spt_HandCardGrant.Venue = Spt_Venue.SysID ");
            builder.Append(" And Spt_HandCardGrant.HandCard = Spt_HandCard.SysID ");
            builder.Append(" And Spt_HandCard.CardType = Spt_HandCardType.SysID ");
            builder.Append(" And Spt_Venue.VenueType = Spt_VenueType.SysID ");
            // Only Normal rows of the grant table pass. The RowStatus of the joined venue and card
            // rows is not checked.
            builder.Append(" And Spt_HandCardGrant.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString());
            return builder.ToString();
        }

        /// <summary>
        /// 默认排序语句
        /// </summary>
        private string GetOrderSQL()
        {
            StringBuilder strSql = new StringBuilder();
            // The string includes the Order By keyword, so it is used as a complete clause, both
            // at the end of the unpaged query and inside Row_Number() Over in the paged one.
            strSql.Append(" Order By Spt_HandCardGrant.GrantTime Desc ");
            return strSql.ToString();
        }
        #endregion
    }
}
