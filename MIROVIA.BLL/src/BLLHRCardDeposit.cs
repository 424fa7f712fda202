/*
 * Business layer for card deposit records. A single process-wide instance forwards lookups and
 * queries straight to a data-access object from DataAccess. Each write runs inside a
 * TransactionScope together with an operation log entry from BLLMngLog: Add, Update and Delete
 * write the log first, then the row, and Remove writes no log. Counter undoes a deposit by first
 * reversing its linked card event through BLLHRCardEvt, then logging and deleting the deposit row
 * in the same scope.
 */
using System;
using System.Collections.Generic;
using System.Transactions;

using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Global;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 数据业务逻辑类HRCardDeposit
    /// </summary>    
    [DBInfoAttribute("HR_CardDeposit")]
    public class BLLHRCardDeposit 
    {
        /// <summary>
        /// Created once per instance by the factory; because the class is a singleton, one
        /// data-access object serves every caller of GetInstance.
        /// </summary>
        private readonly IDALHRCardDeposit dal = DataAccess.CreateDALHRCardDeposit();

        #region 单例模式
        private static BLLHRCardDeposit _BLLObject = null;
        private static object _objLock = new object();
        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both saw null from each building an instance.
        /// </summary>
        public static BLLHRCardDeposit GetInstance()
        {

            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLHRCardDeposit();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion 单例模式

        #region 日志相关

        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        #endregion 日志相关

        /// <summary>
        /// Private so that GetInstance is the only way to obtain an instance.
        /// </summary>
        private BLLHRCardDeposit()
        {
        }
        
        #region 界面业务,没有Model时也可以使用这个

        #region 基本方法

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
        public void Add(HRCardDepositInfo model)
        {
            // The log row and the deposit row are written in one scope; if either call throws,
            // Complete is not reached and disposing the scope rolls back whatever enlisted in it.
            using (TransactionScope scope = new TransactionScope())
            {
                string strLog = "";
                // A positive InMoney is logged as a collection; any other value, zero included, is
                // logged as a refund using OutMoney. Example: InMoney 50 gives collection text
                // ending in CardShowNo followed by 50.00.
                if (model.InMoney > 0)
                {
                    strLog = "收卡押金[" + model.EmpNoName + "-" + model.CardTypeName + "-" + model.CardShowNo + model.InMoney.ToString("0.00") + "]成功！";
                }
                else
                {
                    strLog = "退卡押金[" + model.EmpNoName + "-" + model.CardTypeName + "-" + model.CardShowNo + model.OutMoney.ToString("0.00") + "]成功！";
                }
                _BLLLog.Add(strLog, HTLogType.LogTypeData, model.SysID.ToString());
                dal.Add(model);
                scope.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(HRCardDepositInfo model)
        {
            bool result = false;
            using (TransactionScope scope = new TransactionScope())
            {
                string strLog = "修改押金[" + model.EmpNoName + "-" + model.CardTypeName + "-" + model.CardShowNo + "]成功！";
                _BLLLog.Add(strLog, HTLogType.LogTypeData, model.SysID.ToString());
                // The scope completes only when the DAL reports success, so a false result leaves
                // the log entry above uncompleted along with the update.
                result = dal.Update(model);
                if (result)
                {
                    scope.Complete();
                }
            }
            return result;
        }
        public bool Delete(HRCardDepositInfo model)
        {
            bool result = false;
            using (TransactionScope scope = new TransactionScope())
            {
                string strLog = "删除押金[" + model.EmpNoName + "-" + model.CardTypeName + "-" + model.CardShowNo + "]成功！";
                _BLLLog.Add(strLog, HTLogType.LogTypeData, model.SysID.ToString());
                result = dal.Delete(model);
                if (result)
                {
                    scope.Complete();
                }
            }
            return result;
        }

        /// <summary>
        /// Unlike Delete, this removes by key alone and writes no log entry; the scope still
        /// completes only on a true result.
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool result = false;
            using (TransactionScope scope = new TransactionScope())
            {
                result = dal.Remove(sysID);
                if (result)
                {
                    scope.Complete();
                }
            }
            return result;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public HRCardDepositInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// GetModelAll
        /// </summary>
        public List<HRCardDepositInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        #region 查询字段属性
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        #endregion 查询字段属性

        #region 排序字段属性
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        #endregion 排序字段属性

        /// <summary>
        /// 获取满足查询条件的对象数据集合
        /// </summary>
        public List<HRCardDepositInfo> GetModelList(List<HTQueryInfo> listQuery,List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获取满足查询条件的数据数量
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 获取满足查询条件的分页对象数据集合
        /// </summary>
        public List<HRCardDepositInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion 基本方法

        #region 业务扩展方法
        /// <summary>
        /// 反结账
        /// </summary>
        /// <param name="sysID"></param>
        public void Counter(Guid? sysID)
        {
            // Reversal order is load, reverse the card event, log, then delete, all inside one
            // scope. A throw at any step, the not-found check included, leaves the scope
            // uncompleted.
            BLLHRCardEvt _BLLHRCardEvt = BLLHRCardEvt.GetInstance();
            using (TransactionScope scope = new TransactionScope())
            {
                HRCardDepositInfo model = GetModel(sysID);
                if (model == null)
                {
                    throw new Exception("反结账数据不存在！");
                }

                // Reverses the linked card event first. It runs while this scope is ambient, so
                // any default TransactionScope it opens joins the same transaction.
                _BLLHRCardEvt.Counter(model.CardEvt);

                // Logs the net amount InMoney minus OutMoney: a collection of 50 with no refund
                // shows 50.00, and a refund of 50 shows -50.00.
                string strLog = "反结账卡押金[" + model.BillRecordNo + "-" + model.CardShowNo + "-" + (model.InMoney - model.OutMoney).ToString("0.00") + "]成功！";
                _BLLLog.Add(strLog, HTLogType.LogTypeData, model.SysID.ToString());

                // The deposit row is deleted outright rather than marked inactive. The scope
                // completes only when Delete reports the row deleted.
                if (dal.Delete(model))
                {
                    scope.Complete();
                }
            }
        }
        #endregion
        #endregion 界面业务
    }
}
