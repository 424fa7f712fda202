/*
 * Business-layer wrapper for RP_Record entries. Lookups and paging go straight to the DAL. Add,
 * Update, Delete and Sort each run inside a TransactionScope that also writes a 单据打印 log entry and
 * completes only when the DAL reports success. A second DAL over record sections is kept so that
 * Delete can refuse a record that sections still refer to. GetInstance hands out the single
 * instance, created under double-checked locking.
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
    /// BLLRPRecord
    /// </summary>
    [DBInfo("RP_Record")]
    public class BLLRPRecord
    {
        #region 静态方法
        /// <summary>
        /// Shared instance, created on the first GetInstance call. The outer null check avoids the
        /// lock once it exists; the inner one under the lock prevents two creations.
        /// </summary>
        private static BLLRPRecord _BLLObject = null;
        private static object _objLock = new object();
        public static BLLRPRecord GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLRPRecord();
                    }
                }
            }
            return _BLLObject;
        }
        #endregion

        private readonly IDALRPRecord dal = DataAccess.CreateDALRPRecord();
        /// <summary>
        /// Used only by Delete, to check whether any section still refers to the record.
        /// </summary>
        private readonly IDALRPRecordSection dalSection = DataAccess.CreateDALRPRecordSection();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();

        private BLLRPRecord()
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
        public void Add(RPRecordInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strDesc = "新增单据[" + model.RecordName + "]成功！";
                // Logged inside the scope before the insert. An exception from dal.Add disposes
                // the scope uncompleted.
                _logBLL.Add(strDesc, HTLogType.单据打印, model.SysID.ToString());

                dal.Add(model);
                ts.Complete();
            }
        }

        /// <summary>
        /// 更新单据信息
        /// </summary>
        public bool Update(RPRecordInfo model)
        {
            bool bResult = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strDesc = "修改单据[" + model.RecordName + "]成功！";
                _logBLL.Add(strDesc, HTLogType.单据打印, model.SysID.ToString());

                bResult = dal.Update(model);
                // Only a successful update completes the scope; false is returned without
                // committing.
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
        public bool Delete(RPRecordInfo model)
        {
            bool bResult = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //已存在单据分区，不可删除！
                if (dalSection.ExistsRecord(model.SysID))
                {
                    // The refusal comes before the log write, so a blocked delete logs nothing.
                    // The exception leaves the using block and disposes the scope without
                    // Complete.
                    throw new Exception("已存在单据分区，不可删除！");
                }

                string strDesc = "删除单据[" + model.RecordName + "]成功！";
                _logBLL.Add(strDesc, HTLogType.单据打印, model.SysID.ToString());

                // Completes only when the DAL reports the row deleted.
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
                // Removal by ID skips both the section check and the log entry that Delete makes.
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
        public RPRecordInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 获得所有数据对象
        /// </summary>
        public List<RPRecordInfo> GetModelAll()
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
        public List<RPRecordInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<RPRecordInfo> GetModelList(int nPageIndex, int nPageSize,
            List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// 根据单号获取单据信息
        /// </summary>
        public RPRecordInfo GetModelByNo(string strRecordNo)
        {
            // Looks a record up by its record number rather than by SysID.
            return dal.GetModelByNo(strRecordNo);
        }

        /// <summary>
        /// 排序
        /// </summary>
        public bool Sort(List<RPRecordInfo> list)
        {
            bool bFailed = false;

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (RPRecordInfo model in list)
                {
                    // The first rejected item ends the loop. With no Complete, the items already
                    // sorted are rolled back.
                    if (!dal.Sort(model))
                    {
                        bFailed = true;
                        break;
                    }
                }

                if (!bFailed)
                {
                    //单据排序成功！
                    string strDesc = "单据排序成功！";
                    // One log entry covers the whole list, with an empty key because no single
                    // record is named.
                    _logBLL.Add(strDesc, HTLogType.单据打印, "");
                    ts.Complete();
                }
            }

            return !bFailed;
        }
    }
}
