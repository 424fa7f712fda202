/*
 * Manages the line items of inbound stock documents through a single lazily created instance over
 * a data-access object. Each add, update and delete writes a log entry naming the document number,
 * the goods and the inbound quantity, and then changes the row. Both steps share one
 * TransactionScope that completes only when the change succeeds. GetModelByRecordNo returns the
 * lines for one document by its RecordNo, the same number the document-level log messages use.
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
    /// 入库单明细表 得到数据访问类实例
    ///</summary>
     [DBInfo("Inv_StorageInDetail")]
    public class BLLInvStorageInDetail
    {
        /// <summary>
        /// The one shared instance, created on demand by GetInstance.
        /// </summary>
        private static BLLInvStorageInDetail _BLLObject = null;
        private static object _objLock = new object();

        public static BLLInvStorageInDetail GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // Checked again after taking the lock, so a thread that waited does not
                    // replace an instance another thread just made.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLInvStorageInDetail();
                    }
                }
            }
            return _BLLObject;
        }

        /// <summary>
        /// Data-access object created once with the singleton.
        /// </summary>
        private readonly IDALInvStorageInDetail dal = DataAccess.CreateDALInvStorageInDetail();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();

        //私有构造函数，保证对象的唯一性
        private BLLInvStorageInDetail() { }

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
        public void Add(InvStorageInDetailInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "新增入库单明细[" + model.RecordNo + "-" + model.GoodsNoName + "-" + model.InValue.ToString("0.0000") + "]成功！";
                // The message above prints InValue with four decimal places, so 8 becomes 8.0000
                // and 2.25 becomes 2.2500. It is written before the insert, so it is kept only if
                // dal.Add also completes.
                _logBLL.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                dal.Add(model);

                // Complete is reached only when neither call threw. If either throws, disposing
                // the scope rolls back both.
                ts.Complete();
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public bool Update(InvStorageInDetailInfo model)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "修改入库单明细[" + model.RecordNo + "-" + model.GoodsNoName + "-" + model.InValue.ToString("0.0000") + "]成功！";
                _logBLL.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                bRet = dal.Update(model);
                // A false return keeps Complete from running, so the update's log entry is
                // discarded along with it.
                if (bRet) ts.Complete();
            }

            return bRet;
        }

        /// <summary>
        /// 增加或更新一条记录
        /// </summary>
        public bool Save(InvStorageInDetailInfo model)
        {
            // Exists selects Update or Add. A new record yields true because Add reports failure
            // only through an exception.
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
        public bool Delete(InvStorageInDetailInfo model)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录系统日志
                string strError = "删除入库单明细[" + model.RecordNo + "-" + model.GoodsNoName + "-" + model.InValue.ToString("0.0000") + "]成功！";
                _logBLL.Add(strError, HTLogType.RecordInfo, model.SysID.ToString());

                bRet = dal.Delete(model);
                // Only a successful delete commits; on false, the log entry written above is
                // rolled back too.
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
            // The removal runs in its own scope without a log entry and commits only on a true
            // result.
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
        public InvStorageInDetailInfo GetModel(Guid? sysID)
        {
            //得出该实体
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到一个对象实体集合
        /// </summary>
        public List<InvStorageInDetailInfo> GetModelAll()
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
        public List<InvStorageInDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<InvStorageInDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        
        /// <summary>
        /// 根据入库单单号获取入库单明细列表
        /// </summary>
        /// <param name="strRecordNo">入库单单号</param>
        /// <returns></returns>
        public List<InvStorageInDetailInfo> GetModelByRecordNo(string strRecordNo)
        {
            // Lines are matched by the document's RecordNo string, not by the document's SysID.
            return dal.GetModelByRecordNo(strRecordNo);
        }
    }
}
