/*
 * Manages inbound stock documents through a single lazily created instance over a data-access
 * object. Each add, update and delete writes a log entry naming the document's RecordNo and then
 * changes the row, both inside one TransactionScope. The scope completes only when the change
 * succeeds. Save checks Exists first and then calls Update or Add. Reads, counts and paged lists
 * are forwarded unchanged to the data layer.
 */
using System;
using System.Collections.Generic;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 入库单表 得到数据访问类实例
    ///</summary>
     [DBInfo("Inv_StorageIn")]
    public class BLLInvStorageIn
    {
        /// <summary>
        /// The shared instance, null until GetInstance first builds it.
        /// </summary>
        private static BLLInvStorageIn _BLLObject = null;
        private static object _objLock = new object();

        public static BLLInvStorageIn GetInstance()
        {
            // The unlocked check keeps later calls cheap. The locked check inside makes sure only
            // one instance is ever assigned.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLInvStorageIn();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// Created once by the factory and kept for the singleton's lifetime.
        /// </summary>
        private readonly IDALInvStorageIn dal = DataAccess.CreateDALInvStorageIn();
        private BLLInvStorageInDetail _BLLDetail=BLLInvStorageInDetail.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        //私有构造函数，保证对象的唯一性
        private BLLInvStorageIn() { }

        /// <summary>
        /// 是否已经存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        
        /// <summary>
        /// 增加一条记录
        /// </summary>
        public void Add(InvStorageInInfo model)
        {
            // Required reuses a transaction already open on the calling thread, or starts a new
            // one, so this insert can take part in a larger unit of work.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "新增入库单[" + model.RecordNo + "]成功！";
                // The log entry is written before the insert in the same scope, so an exception
                // from dal.Add discards it along with the insert.
                _BLLLog.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                dal.Add(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(InvStorageInInfo model)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "修改入库单[" + model.RecordNo + "]成功！";
                _BLLLog.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                bRet = dal.Update(model);
                // The update and its log entry commit together only when dal.Update returns true.
                // A false result rolls back both.
                if (bRet) ts.Complete();
            }

            return bRet;
        }

        /// <summary>
        /// 增加或更新一条记录
        /// </summary>
        public bool Save(InvStorageInInfo model)
        {
            // Existing records go through Update and return its result. New ones go through Add
            // and return true, since Add fails only by throwing.
            if (this.Exists(model.SysID))
            {
                return this.Update(model);
            }

            this.Add(model);
            return true;
        }
        
        /// <summary>
        /// 删除一条记录(与底层数据库相关的信息均被删除)
        /// </summary>
        public bool Delete(InvStorageInInfo model)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "删除入库单[" + model.RecordNo + "]成功！";
                _BLLLog.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                bRet = dal.Delete(model);
                // Same commit rule as Update: a false result from dal.Delete discards the delete
                // log entry too.
                if (bRet) ts.Complete();
            }

            return bRet;
        }

        /// <summary>
        /// 删除一条记录(物理删除,即只是在该表中删除,而与底层数据库相关的信息不会删除)
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bRet = false;
            // Remove has no log entry; the scope covers only the row removal and commits when it
            // returns true.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                bRet = dal.Remove(sysID);
                if (bRet) ts.Complete();
            }

            return bRet;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public InvStorageInInfo GetModel(Guid? sysID)
        {
            //得出该实体
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到一个对象实体集合
        /// </summary>
        public List<InvStorageInInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 得到查询字段的信息
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 得到排序字段的信息
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        public List<InvStorageInInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 得到记录数
        /// </summary>
        /// <returns></returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="nPageIndex">待获取的页码</param>
        /// <param name="nPageSize">每页的数量</param>
        /// <param name="listQuery">查询条件</param>
        /// <param name="listSort">排序条件</param>
        public List<InvStorageInInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // Page index, page size, filters and sort orders are passed through unchanged, so any
            // paging rules come from the data layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
    }
}
