/*
 * Manages booking records (预订). Add, Update and Delete each write a log entry that names the
 * record number, then change the row, all inside one TransactionScope. If any step fails, the log
 * entry and the row change are rolled back together. Save chooses between Add and Update by
 * checking whether the SysID exists. Remove, single-record reads, full reads and grid paging and
 * counting go straight to the data layer created by DataAccess. Callers share one instance
 * obtained through GetInstance.
 */
using System;
using System.Collections.Generic;
using System.Transactions;

using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 酒水预订管理
    /// </summary>
    [DBInfo("BS_BookMaster")]
    public class BLLBSBookMaster
    {
        /// <summary>
        /// Shared instance, created on the first GetInstance call under a lock with a check before
        /// and after locking.
        /// </summary>
        static BLLBSBookMaster _BLLObject = null;
        static object _objLock = new object();
        /// <summary>
        /// 取BLLBSBookMaster单体实例对象, Singleton模式。
        /// </summary>
        public static BLLBSBookMaster GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    // Without this second check, two threads that both saw null outside the lock
                    // would each create an instance.
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLBSBookMaster();
                    }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// 定义数据访问接口对象
        /// </summary>
        private readonly IDALBSBookMaster dal = DataAccess.CreateDALBSBookMaster();
        /// <summary>
        /// 日志BLL对象
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();        

        /// <summary>
        /// 私有构造函数，防止其它对象创建。
        /// </summary>
        private BLLBSBookMaster()
        {
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(MIROVIA.Model.BSBookMasterInfo model)
        {
            // Required joins any ambient transaction, so a caller's surrounding scope decides the
            // final commit.
            using (TransactionScope _TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "新增预订信息["
                    + model.RecordNo + "]成功！";
                // Writing the log inside the scope means a failed dal.Add also removes the log
                // entry.
                _BLLLog.Add(strLogText, HTLogType.其它, model.SysID.ToString());

                dal.Add(model);
                // Skipped if dal.Add throws, so the scope rolls back when it is disposed.
                _TS.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MIROVIA.Model.BSBookMasterInfo model)
        {
            bool bResult = false;
            using (TransactionScope _TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "修改预订信息["
                    + model.RecordNo + "]成功！";
                _BLLLog.Add(strLogText, HTLogType.其它, model.SysID.ToString());

                bResult = dal.Update(model);
                // A false result from the data layer leaves the scope incomplete, which rolls back
                // the log row written above.
                if (bResult)
                {
                    _TS.Complete();
                }
            }
            return bResult;
        }
        /// <summary>
        /// 保存一条模型（增加或修改）
        /// </summary>
        public bool Save(MIROVIA.Model.BSBookMasterInfo model)
        {
            // An existing SysID leads to Update and its result is returned. A new SysID is
            // inserted and reported as true, because Add signals failure only through exceptions.
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                return true;
            }
        }
        /// <summary>
        /// 删除一条数据（修改记录状态为已经删除）
        /// </summary>
        public bool Delete(MIROVIA.Model.BSBookMasterInfo model)
        {
            bool bResult = false;
            using (TransactionScope _TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "删除预订信息["
                    + model.RecordNo + "]成功！";
                _BLLLog.Add(strLogText, HTLogType.其它, model.SysID.ToString());

                // Delete is the soft delete; the data layer is responsible for marking the row's
                // status.
                bResult = dal.Delete(model);
                if (bResult)
                {
                    _TS.Complete();
                }
            }
            return bResult;
        }
        /// <summary>
        /// 物理删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            using (TransactionScope _TS = new TransactionScope(TransactionScopeOption.Required))
            {

                // Unlike Delete, physical removal writes no log entry.
                bResult = dal.Remove(sysID);
                if (bResult)
                {
                    _TS.Complete();
                }
            }
            return bResult;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MIROVIA.Model.BSBookMasterInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 得到所有对象实体。
        /// </summary>
        public List<MIROVIA.Model.BSBookMasterInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获得数据列表, This for HTGrid Class.
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// 获得数据列表, This for HTGrid Class.
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// 获得数据列表, This for HTGrid Class.
        /// </summary>
        public List<MIROVIA.Model.BSBookMasterInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 获得数据项总数。
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        ///  Paging query for user
        /// </summary>
        public List<MIROVIA.Model.BSBookMasterInfo> GetModelList(int nPageIndex, int nPageSize,
            List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            // nPageIndex and nPageSize are passed unchanged; their numbering is decided by the
            // data layer.
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MIROVIA.Model.BSBookMasterInfo GetModel(string strRecordNo)
        {
            // Overload of GetModel that looks the booking up by record number instead of SysID.
            return dal.GetModel(strRecordNo);
        }
    }
}
