/*
 * Business layer for per-ticket automatic numbering records: a lazily created singleton that
 * passes reads and paged lists to its data-access object, and wraps add, update, delete and remove
 * in a TransactionScope. The scope is committed only when the data layer succeeds. Add, Update and
 * Delete also write a log entry naming the ticket inside the same scope. Query and sort field
 * descriptors are fetched once, cached, and found by key without regard to case. GetModelByTicket
 * and SetCurrIndex go straight to the data layer, with no transaction scope or log entry added
 * here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 票券自动编号(表名：TK_TicketAutoNo)数据业务处理类
    /// </summary>
    [DBInfo("TK_TicketAutoNo")]
    public class BLLTKTicketAutoNo
    {
        /// <summary>
        /// Created once per instance; because of the singleton below, all callers share this
        /// data-access object.
        /// </summary>
        private readonly IDALTKTicketAutoNo dal = DataAccess.CreateDALTKTicketAutoNo();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// Filled on the first named lookup and then reused without refresh; both caches start
        /// null.
        /// </summary>
        private List<HTQueryField> _listQueryField;
        private List<HTSortField> _listSortField;

        #region 单实例

        private static BLLTKTicketAutoNo _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 私有构造方法
        /// </summary>
        private BLLTKTicketAutoNo()
        {
        }

        /// <summary>
        /// 取得 BLLTKTicketAutoNo
        /// </summary>
        /// <returns>返回单实例对象</returns>
        public static BLLTKTicketAutoNo GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLTKTicketAutoNo();
                    }
                }
            }

            return _BLLObject;
        }

        #endregion


        /// <summary>
        /// 取得查询字段
        /// </summary>
        /// <returns>返回查询字段</returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 取得查询字段
        /// </summary>
        /// <param name="strFieldName">字段名</param>
        /// <returns>查询字段</returns>
        public HTQueryField GetQueryField(string strFieldName)
        {
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Upper-cases both sides, so "ticketname" matches "TicketName"; no match gives null,
            // and a null name throws.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 取得排序字段
        /// </summary>
        /// <returns>返回排序字段</returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 取得排序字段
        /// </summary>
        /// <param name="strFieldName">字段名</param>
        /// <returns>排序字段</returns>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }

        /// <summary>
        /// 记录是否存在
        /// </summary>
        /// <param name="sysID">系统编号</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="model">对象实体</param>
        public void Add(TKTicketAutoNoInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // The message is written before the insert; if dal.Add throws, Complete is never
                // reached and the scope is disposed without committing.
                string strLog = "新增门票自动编号[" + model.TicketName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.正常, model.SysID.ToString());

                dal.Add(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 修改一条记录
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns>成功：true；失败：false</returns>
        public bool Update(TKTicketAutoNoInfo model)
        {
            bool bRet = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改门票自动编号[" + model.TicketName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.正常, model.SysID.ToString());

                // A false result leaves the scope uncompleted, so the log entry written above is
                // not committed with it.
                bRet = dal.Update(model);

                if (bRet == true)
                {
                    ts.Complete();
                }
            }

            return bRet;
        }

        /// <summary>
        /// 保存一条记录
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns>成功：true；失败：false</returns>
        public bool Save(TKTicketAutoNoInfo model)
        {
            // Exists runs outside any scope; Update or Add then opens its own Required scope.
            if (Exists(model.SysID))
            {
                return Update(model);
            }

            Add(model);
            return true;
        }

        /// <summary>
        /// 删除一条
        /// </summary>
        /// <param name="model">对象模型</param>
        /// <returns>成功：true；失败：false；</returns>
        public bool Delete(TKTicketAutoNoInfo model)
        {
            bool bRet = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除门票自动编号[" + model.TicketName + "]成功！";
                _BLLLog.Add(strLog, HTLogType.正常, model.SysID.ToString());

                bRet = dal.Delete(model);

                if (bRet == true)
                {
                    ts.Complete();
                }
            }

            return bRet;
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="sysID">系统编号</param>
        /// <returns>成功：true；失败：false；</returns>
        public bool Remove(Guid? sysID)
        {
            bool bRet = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Unlike Delete, removing by key writes no log entry; the scope is completed only
                // when the data layer reports success.
                bRet = dal.Remove(sysID);

                if (bRet == true)
                {
                    ts.Complete();
                }
            }

            return bRet;
        }

        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        /// <param name="sysID">系统编号</param>
        public TKTicketAutoNoInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获得全部记录
        /// </summary>
        /// <returns></returns>
        public List<TKTicketAutoNoInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>数据列表</returns>
        public List<TKTicketAutoNoInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获得记录条数
        /// </summary>
        /// <param name="listQuery">查询条件</param>
        /// <returns>记录条数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="nPageIndex">页索引</param>
        /// <param name="nPageSize">页大小</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        /// <returns>数据列表</returns>
        public List<TKTicketAutoNoInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 获取票券条码的对象数据
        /// </summary>
        /// <param name="ticketSysID"></param>
        /// <returns></returns>
        public TKTicketAutoNoInfo GetModelByTicket(Guid? ticketSysID)
        {
            // Looks the numbering record up by the ticket's SysID rather than by the record's own
            // key.
            return this.dal.GetModelByTicket(ticketSysID);
        }

        /// <summary>
        /// 设定当前序号
        /// </summary>
        /// <param name="model"></param>
        public void SetCurrIndex(TKTicketAutoNoInfo model)
        {
            // Passed straight to the data layer with no transaction scope or log entry from this
            // class, so it joins a scope only if the caller has one open.
            this.dal.SetCurrIndex(model);
        }
    }
}
