/*
 * Business-layer wrapper for RP_RecordPrintPlan entries, each tied to a computer and a record
 * number. Reads pass straight to the DAL, including a lookup by that computer and record number
 * pair. Add, Update and Delete each call the DAL inside one TransactionScope and log a 单据打印 entry
 * built from those two values, completing the scope only on success. Save picks Update or Add from
 * an Exists check, and GetInstance hands out the single instance.
 */
using System.Collections.Generic;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.DALFactory;
using MIROVIA.Fun;
using MIROVIA.Global;
using System.Transactions;
using System;

namespace MIROVIA.BLL
{
    /// <summary>
    /// BLLRPRecordPrintPlan
    /// </summary>
    [DBInfo("RP_RecordPrintPlan")]
    public class BLLRPRecordPrintPlan
    {
        #region 静态方法
        /// <summary>
        /// Shared instance, created once under double-checked locking in GetInstance.
        /// </summary>
        private static BLLRPRecordPrintPlan _BLLObject = null;
        private static object _objLock = new object();
        public static BLLRPRecordPrintPlan GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLRPRecordPrintPlan();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

        /// <summary>
        /// Both collaborators are obtained once, when the single instance is built.
        /// </summary>
        private readonly IDALRPRecordPrintPlan dal = DataAccess.CreateDALRPRecordPrintPlan();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();

        private BLLRPRecordPrintPlan()
        {
        }

        /// <summary>
        /// 判断是否存在
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加记录
        /// </summary>
        public void Add(RPRecordPrintPlanInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录日志
                string strDesc = "新增单据打印方案[" + model.Computer + "-" + model.RecordNo + "]成功！";
                // The description joins the computer and the record number. For example, computer
                // PC01 and record R001 give 新增单据打印方案[PC01-R001]成功！. The entry is written before
                // the insert, within the same scope.
                _logBLL.Add(strDesc, HTLogType.单据打印, model.SysID.ToString());

                dal.Add(model);
                ts.Complete();
            }
        }

        /// <summary>
        /// 更新单据打印方案
        /// </summary>
        public bool Update(RPRecordPrintPlanInfo model)
        {
            bool bResult = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录日志
                string strDesc = "修改单据打印方案[" + model.Computer + "-" + model.RecordNo + "]成功！";
                _logBLL.Add(strDesc, HTLogType.单据打印, model.SysID.ToString());

                // Only a true result completes the scope; otherwise the update and any enlisted
                // log write roll back.
                bResult = dal.Update(model);
                if (bResult)
                {
                    ts.Complete();
                }
            }
            return bResult;
        }

        /// <summary>
        /// 更新/新增
        /// </summary>
        public bool Save(RPRecordPrintPlanInfo model)
        {
            // Exists and the write are separate calls, not one transaction. A newly added plan
            // reports true unless Add throws.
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
        /// 删除一条数据
        /// </summary>
        public bool Delete(RPRecordPrintPlanInfo model)
        {
            bool bResult = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //记录日志
                string strDesc = "删除单据打印方案[" + model.Computer + "-" + model.RecordNo + "]成功！";
                _logBLL.Add(strDesc, HTLogType.单据打印, model.SysID.ToString());

                // Completes only when the DAL reports the plan deleted.
                bResult = dal.Delete(model);
                if (bResult)
                {
                    ts.Complete();
                }
            }
            return bResult;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // No log entry is written for removal by ID, unlike Delete.
                bResult = dal.Remove(sysID);
                if (bResult)
                {
                    ts.Complete();
                }
            }
            return bResult;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public RPRecordPrintPlanInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 获得所有数据对象
        /// </summary>
        public List<RPRecordPrintPlanInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 获取查询字段
        /// </summary>
        /// <returns></returns>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 获取排序字段
        /// </summary>
        /// <returns></returns>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<RPRecordPrintPlanInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 获得总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<RPRecordPrintPlanInfo> GetModelList(int nPageIndex, int nPageSize,
            List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 根据计算机/单号获取
        /// </summary>
        public RPRecordPrintPlanInfo GetModel(string strComputer, string strRecordNo)
        {
            // Finds the plan for one computer and record number pair instead of by SysID.
            return dal.GetModel(strComputer, strRecordNo);
        }
    }
}
