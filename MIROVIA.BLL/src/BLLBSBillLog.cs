/*
 * Gives callers one shared object for bill log rows. Reads, counts, paging and lookups by bill
 * number go straight to a data-access object from DALFactory. Writes run inside a
 * TransactionScope: Add builds a text from the bill number and log text and passes it, with
 * HTLogType.UserAction and the SysID, to the shared BLLMngLog, then calls the data layer; Remove
 * calls the data layer alone. Both dependencies are field initializers, so they are created once,
 * when GetInstance first constructs the object.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Model;

namespace MIROVIA.BLL
{ 
    [DBInfo("BS_BillLog")]//数据库表名属性
    public class BLLBSBillLog //表名：BS_BillLog
    {

        /// <summary>
        /// 获取单一实例
        /// </summary>
        public static BLLBSBillLog GetInstance()
        {
            // The outer check skips the lock once the instance exists. The inner check inside the
            // lock stops two threads that both saw null from each building an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    //双if+lock保证赋值安全，保证可靠度
                    if (_BLLObject == null)
                    {
                        // Constructing runs the field initializers, so the first call through here
                        // is also where DALFactory and BLLMngLog.GetInstance are invoked.
                        _BLLObject = new BLLBSBillLog();
                    }
                }
            }
            return _BLLObject;
        }
        
        /// <summary>
        /// 访问数据库端类
        /// </summary>
        private readonly IDAL.IDALBSBillLog dal = DALFactory.DataAccess.CreateDALBSBillLog();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        //私有构造函数确保不能被外部实例化
        private BLLBSBillLog()
        {
        }
        #region  BasicMethod

        /// <summary>
        /// 是否存在SysID
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一个对象
        /// </summary>
        public void Add(BSBillLogInfo model)
        {
            // Required joins an ambient transaction if one is open, otherwise starts one; work
            // enlisted in it commits only when Complete runs.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // A null model throws NullReferenceException here, before any log or database
                // call.
                string strLogText = "新增账单日志[" + model.BillRecordNo + "-" + model.LogText + "]成功！";
                // The log call comes before dal.Add. If dal.Add throws, Complete is skipped and
                // the scope is disposed uncompleted, so an enlisted log write rolls back with it.
                _logBLL.Add(strLogText, HTLogType.UserAction, model.SysID.ToString());
                dal.Add(model);
                scope.Complete();
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bReturn = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                bReturn = dal.Remove(sysID);
                // A false result leaves the scope uncompleted, so the transaction rolls back.
                // Unlike Add, this method writes no log entry.
                if (bReturn) scope.Complete();
            }
            return bReturn;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BSBillLogInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BSBillLogInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获取可查询列字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取可排序的列字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 根据查询、排序获得列表
        /// </summary>
        public List<BSBillLogInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 根据查询条件获得数据数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 根据分页查询和排序获得列表
        /// </summary>
        public List<BSBillLogInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion  BasicMethod
        
        #region  ExtensionMethod

        /// <summary>
        /// 根据账单号得到数据列表
        /// </summary>
        public List<BSBillLogInfo> GetModelByBill(string strBillRecordNo)
        {
            return dal.GetModelByBill(strBillRecordNo);
        }

        #endregion  ExtensionMethod

        /// <summary>
        /// Shared instance and its lock object; being static, there is one pair per application
        /// domain.
        /// </summary>
        private static BLLBSBillLog _BLLObject = null;
        private static object _objLock = new object();
    }
}
