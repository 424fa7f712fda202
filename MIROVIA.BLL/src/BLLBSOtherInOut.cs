/*
 * Handles other income and expense entries (其它收支). Each write logs the entry's class and net
 * amount (in minus out) inside the same TransactionScope as the data change, so both commit or
 * roll back together. Single query and sort fields are looked up by case-insensitive key from
 * lists that are loaded once and cached on the shared instance. Counter reverses a settled entry
 * by loading it, logging, and soft-deleting it through the data layer directly. It does not go
 * through Delete, so no second log line is written. Save, Remove, paging and the list of used
 * classes are thin wrappers over the data layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 其它收支
    /// </summary>
    [DBInfo("BS_OtherInOut")]
    public class BLLBSOtherInOut
    {
        /// <summary>
        /// Shared instance, created lazily under _objLock with a check before and after locking.
        /// </summary>
        static BLLBSOtherInOut _BLLObject = null;
        static object _objLock = new object();
        /// <summary>
        /// 取BLLBSOtherInOut单体实例对象, Singleton模式。
        /// </summary>
        public static BLLBSOtherInOut GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLBSOtherInOut();
                    }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// 定义数据访问接口对象
        /// </summary>
        private readonly IDALBSOtherInOut dal = DataAccess.CreateDALBSOtherInOut();
        /// <summary>
        /// 日志BLL对象
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 列表定制的查询对象
        /// </summary>
        private List<HTQueryField> _listQueryField;
        /// <summary>
        /// 列表定制的排序对象
        /// </summary>
        private List<HTSortField> _listSortField;
        /// <summary>
        /// 私有构造函数，防止其它对象创建。
        /// </summary>
        private BLLBSOtherInOut()
        {
        }
        /// <summary>
        /// 获取列表查询关键字
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// 获取列表查询关键字
        /// </summary>
        public HTQueryField GetQueryField(string strFieldName)
        {
            // The list is loaded on first use and then kept for the life of the shared instance.
            // Later changes to the field definitions are not picked up.
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }
            // Both sides are upper-cased, so "inoutclass" matches the key "InOutClass".
            // FirstOrDefault returns null when no key matches.
            return _listQueryField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
        }
        /// <summary>
        /// 获取列表排序关键字
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        /// <summary>
        /// 获取列表排序关键字
        /// </summary>
        public HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                // Same one-time caching as the query field lookup, held in its own field.
                _listSortField = GetSortField();
            }
            // Case-insensitive match on Key; the result is null when no sort field has that name.
            return _listSortField.FirstOrDefault(a => a.Key.ToUpper() == strFieldName.ToUpper());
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
        public void Add(MIROVIA.Model.BSOtherInOutInfo model)
        {
            using (TransactionScope _TS = new TransactionScope(TransactionScopeOption.Required))
            {
                // The net amount is appended right after the class with no separator; in 100 and
                // out 30 appends "70".
                string strLogText = "新增其它收支["
                    + model.InOutClass + (model.InValue - model.OutValue).ToString() + "]成功！";
                _BLLLog.Add(strLogText, HTLogType.其它, model.SysID.ToString());

                // Skipped if logging throws; if dal.Add throws, the log row rolls back with the
                // scope.
                dal.Add(model);
                _TS.Complete();
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MIROVIA.Model.BSOtherInOutInfo model)
        {
            bool bResult = false;
            using (TransactionScope _TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "修改其它收支["
                    + model.InOutClass + (model.InValue - model.OutValue).ToString() + "]成功！";
                _BLLLog.Add(strLogText, HTLogType.其它, model.SysID.ToString());

                // A false result leaves the scope incomplete, so the log entry written above is
                // rolled back.
                bResult = dal.Update(model);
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
        public bool Save(MIROVIA.Model.BSOtherInOutInfo model)
        {
            // An existing SysID is updated and its result returned. A new one is inserted and
            // reported as true, since Add signals failure only by throwing.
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
        public bool Delete(MIROVIA.Model.BSOtherInOutInfo model)
        {
            bool bResult = false;
            using (TransactionScope _TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "删除其它收支["
                    + model.InOutClass + (model.InValue - model.OutValue).ToString() + "]成功！";
                _BLLLog.Add(strLogText, HTLogType.其它, model.SysID.ToString());

                // Soft delete; the scope completes only when the data layer reports success.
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

                // Physical removal writes no log entry.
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
        public MIROVIA.Model.BSOtherInOutInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 得到所有对象实体。
        /// </summary>
        public List<MIROVIA.Model.BSOtherInOutInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        /// <summary>
        /// 获得数据列表, This for HTGrid Class.
        /// </summary>
        public List<MIROVIA.Model.BSOtherInOutInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<MIROVIA.Model.BSOtherInOutInfo> GetModelList(int nPageIndex, int nPageSize,
            List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        /// <summary>
        /// 获取在其它收支中所有INOUTCLASS列项表
        /// </summary>
        public List<string> GetInOutClassList(int nInOutType, int nTop)
        {
            // nInOutType and nTop are passed unchanged; nTop is the count limit the data layer
            // applies.
            return dal.GetInOutClassList(nInOutType, nTop);
        }
        /// <summary>
        /// 反结账,功能已经決定采用直接删除其它收款数据
        /// </summary>
        public void Counter(Guid? sysID)
        {
            using (TransactionScope _TS = new TransactionScope(TransactionScopeOption.Required))
            {
                // The entry is read inside the scope so that its bill number, class and amount can
                // go into the log text.
                BSOtherInOutInfo modelInfo = GetModel(sysID);

                string strLogText = "反结账其它收支["
                        + modelInfo.BillRecordNo + "-" + modelInfo.InOutClass 
                        + "-" + (modelInfo.InValue - modelInfo.OutValue).ToString("0.00") + "]成功！";
                // The log row is inside the scope, so it is rolled back when the delete below does
                // not succeed.
                _BLLLog.Add(strLogText, HTLogType.其它, modelInfo.SysID.ToString());

                // The scope completes only when the data layer reports the row deleted.
                if (dal.Delete(modelInfo))
                {
                    _TS.Complete();
                }
            }
        }
    }
}
