/*
 * Business logic for bill special-event rows. A lazily created singleton passes reads straight to
 * its IDALBSBillSpecialEvt data-access object and wraps writes in a TransactionScope. Add writes a
 * log entry and the insert together, and Remove completes its scope only when the data layer
 * reports success.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Data.SqlClient;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.Fun;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
    [DBInfo("BS_BillSpecialEvt")]
    public class BLLBSBillSpecialEvt
    {
        #region Instance

        private static BLLBSBillSpecialEvt _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// Double-checked locking. The outer null test avoids the lock after creation. The inner
        /// test stops two threads from each constructing an instance.
        /// </summary>
        public static BLLBSBillSpecialEvt GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLBSBillSpecialEvt();
                    }
                }
            }
            return _BLLObject;
        }

        #endregion

        #region Core Variable
        /// <summary>
        /// Data-access object taken from the factory when the singleton is built. All reads and
        /// writes delegate to it.
        /// </summary>
        private readonly IDALBSBillSpecialEvt dal = DataAccess.CreateDALBSBillSpecialEvt();

        #region 涉及的类
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        #endregion

        #endregion 变量

        /// <summary>
        /// The private constructor makes GetInstance the only way to obtain the object.
        /// </summary>
        private BLLBSBillSpecialEvt() { }

        #region  基本方法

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
        public void Add(BSBillSpecialEvtInfo model)
        {
            // The log entry uses the 付款信息 log type, the same one payment rows use. Its message
            // holds the bill record number and event text. Log and insert share one Required
            // scope, so a caller's transaction takes in both.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string strNewValue = "新增账单事件[" + model.BillRecordNo + "-" + model.EvtInfo + "]成功！";
                _logBLL.Add(strNewValue, HTLogType.付款信息, model.SysID.ToString());

                dal.Add(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            // No log entry is written here. When the data layer returns false, the scope is
            // disposed without Complete and false is returned.
            bool bFlag = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                bFlag = dal.Remove(sysID);

                if (bFlag)
                {
                    ts.Complete();
                }
            }
            return bFlag;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BSBillSpecialEvtInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获得所有对象实体
        /// </summary>
        public List<BSBillSpecialEvtInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 返回查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 返回排序字段
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<BSBillSpecialEvtInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<BSBillSpecialEvtInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion 基本方法
    }
}
