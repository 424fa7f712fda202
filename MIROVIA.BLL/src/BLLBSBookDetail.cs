/*
 * Business logic for booking detail rows. A lazily created singleton wraps an IDALBSBookDetail
 * data-access object. Writes run in a Required TransactionScope, so they join any caller's
 * transaction; Update, Delete, Remove and DeleteByValue complete only when the data layer returns
 * true. Save chooses between Add and Update by checking whether the key already exists. Reads pass
 * straight through.
 */
using System;
using System.Collections.Generic;
using System.Transactions;

using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.IDAL;
using MIROVIA.Fun;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
    [DBInfo("BS_BookDetail")]
    public class BLLBSBookDetail
    {
        #region Instance

        private static BLLBSBookDetail _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// Double-checked locking, as in the other business singletons: the outer null test avoids
        /// the lock after creation, and the inner test stops two threads from each constructing an
        /// instance.
        /// </summary>
        public static BLLBSBookDetail GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLBSBookDetail();
                    }
                }
            }
            return _BLLObject;
        }

        #endregion

        #region Core Variable

        /// <summary>
        /// Data-access object taken from the factory when the singleton is built.
        /// </summary>
        private readonly IDALBSBookDetail dal = DataAccess.CreateDALBSBookDetail();

        #region 引用的变量

        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        #endregion

        #endregion 变量

        private BLLBSBookDetail() { }

        #region  基本方法

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }


        /// <summary>
        /// Insert with no log entry. The scope completes unless dal.Add throws.
        /// </summary>
        public void Add(BSBookDetailInfo model)
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                dal.Add(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BSBookDetailInfo model)
        {
            bool bFlag = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                bFlag = dal.Update(model);

                if (bFlag)
                {
                    ts.Complete();
                }
            }
            return bFlag;
        }

        /// <summary>
        /// 保存一条数据
        /// </summary>
        public bool Save(BSBookDetailInfo model)
        {
            // Insert-or-update chosen by an Exists check made before, and outside, the write's own
            // scope. The insert path returns true unconditionally, while the update path returns
            // the data layer's result.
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
        /// 删除记录
        /// </summary>
        public bool Delete(BSBookDetailInfo model)
        {
            // No log entry. When the data layer reports nothing deleted, the scope is disposed
            // without Complete and false is returned.
            bool bFlag = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                bFlag = dal.Delete(model);

                if (bFlag)
                {
                    ts.Complete();
                }
            }
            return bFlag;
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        public bool Remove(Guid? sysID)
        {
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
        public BSBookDetailInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 获得所有对象实体
        /// </summary>
        public List<BSBookDetailInfo> GetModelAll()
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
        public List<BSBookDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<BSBookDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }


        #endregion 基本方法

        #region 业务函数


        public List<BSBookDetailInfo> GetModelByBook(string strBillRecordNo)
        {
            return dal.GetModelByBook(strBillRecordNo);
        }

        /// <summary>
        /// 获取数值菜
        /// </summary>
        public BSBookDetailInfo GetModelByValue(Guid? sysID)
        {
            return dal.GetModelByValue(sysID);
        }

        /// <summary>
        /// 删除数值菜
        /// </summary>
        public bool DeleteByValue(Guid? sysID)
        {
            // The current operator name from HTGlobalInfo is passed to the data layer with the
            // key. The scope completes only when the data layer returns true.
            bool bFlag = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                bFlag = dal.DeleteByValue(sysID, HTGlobalInfo.gsOprtNoName);

                if (bFlag)
                {
                    ts.Complete();
                }
            }
            return bFlag;
        }

        #endregion
    }
}
