/*
 * Records shift handovers (交班) for the logged-in operator and reverses them (反交班). SetHandOver
 * first checks that the requested start is exactly one second after the operator's last handover.
 * It then runs one TransactionScope that takes a new record number, fills a handover row from the
 * session globals, lets the data layer apply the handover, and inserts the row through Add, which
 * also logs it. CounterData reverses a handover in one scope: the data layer's counter step runs
 * first, then Delete soft-deletes and logs the row. Add and Delete open Required scopes of their
 * own, which join the caller's scope when nested. Callers share one instance obtained through
 * GetInstance.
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
    /// 交班
    /// </summary>
    [DBInfo("BS_HandOver")]
    public class BLLBSHandOver
    {
        /// <summary>
        /// Shared instance, created lazily under _objLock with a check before and after locking.
        /// </summary>
        static BLLBSHandOver _BLLObject = null;
        static object _objLock = new object();
        /// <summary>
        /// 取BLLBSHandOver单体实例对象, Singleton模式。
        /// </summary>
        public static BLLBSHandOver GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLBSHandOver();
                    }
                }
            }
            return _BLLObject;
        }
        /// <summary>
        /// 定义数据访问接口对象
        /// </summary>
        private readonly IDALBSHandOver dal = DataAccess.CreateDALBSHandOver();
        /// <summary>
        /// LOG BLL
        /// </summary>
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        /// <summary>
        /// Source of the record number given to each new handover in SetHandOver.
        /// </summary>
        private BLLGLRecordType _BLLRecordType = BLLGLRecordType.GetInstance();        

        /// <summary>
        /// 私有构造函数，防止其它对象创建。
        /// </summary>
        private BLLBSHandOver()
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
        public void Add(BSHandOverInfo model)
        {
            using (TransactionScope _TS = new TransactionScope(TransactionScopeOption.Required))
            {
                // StartTime and EndTime are nullable and read with .Value, so both must be set
                // before Add or Delete is called.
                string strLogText = "新增交班["
                        + model.OprtNoName + "-" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm:ss")
                        + "-" + model.EndTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "]成功！";
                _logBLL.Add(strLogText, HTLogType.其它, model.SysID.ToString());

                dal.Add(model);
                _TS.Complete();
            }
        }
        /// <summary>
        /// 删除一条数据（修改记录状态为已经删除）
        /// </summary>
        public bool Delete(BSHandOverInfo model)
        {
            bool bResult = false;
            using (TransactionScope _TS = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLogText = "反交班["
                        + model.OprtNoName + "-" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm:ss")
                        + "-" + model.EndTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "]成功！";
                _logBLL.Add(strLogText, HTLogType.其它, model.SysID.ToString());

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
        public MIROVIA.Model.BSHandOverInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 得到所有对象实体。
        /// </summary>
        public List<MIROVIA.Model.BSHandOverInfo> GetModelAll()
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
        public List<MIROVIA.Model.BSHandOverInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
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
        public List<MIROVIA.Model.BSHandOverInfo> GetModelList(int nPageIndex, int nPageSize,
            List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        //获得最近交班的时间
        public DateTime GetLastHandOverTime()
        {
            //取得最近交班的时间
            return dal.GetLastHandOverTime(Guid.Parse(HTGlobalInfo.gsOprtSysID));
        }
        /// <summary>
        /// 交班。
        /// 返回交班单号
        /// </summary>
        public string SetHandOver(DateTime dtStartTime, DateTime dtEndTime)
        {
            //取得最近交班的时间
            DateTime dtLastTime = GetLastHandOverTime().AddSeconds(1);
            // Both times are compared as second-precision text, so milliseconds are ignored. For
            // example, if the last handover ended at 18:00:00, the start must be 18:00:01. Any
            // other start means the screen's times are out of date.
            if (dtLastTime.ToString("yyyy-MM-dd HH:mm:ss") != dtStartTime.ToString("yyyy-MM-dd HH:mm:ss"))
            {
                // The check throws before any scope is opened, so a mismatch writes nothing.
                throw new Exception("交班时间不区配，请刷新交班时间！");
            }

            string strRecordNo = "";
            using (TransactionScope _TS = new TransactionScope(TransactionScopeOption.Required))
            {
                // The record number is requested inside the scope, so any database work it does
                // joins the handover's transaction.
                strRecordNo = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.交班));

                BSHandOverInfo modelInfo = new BSHandOverInfo();
                // Each call gets a fresh SysID, so the row is always inserted as new and never
                // updated.
                modelInfo.SysID = Guid.NewGuid();
                modelInfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                modelInfo.RowUDTime = DateTime.Now;
                modelInfo.RecordNo = strRecordNo;
                // Guid.Parse throws FormatException if a session ID string is not a valid GUID.
                // That exception aborts the scope.
                modelInfo.Oprt = Guid.Parse(HTGlobalInfo.gsOprtSysID);
                modelInfo.OprtNo = HTGlobalInfo.gsOprtNo;
                modelInfo.OprtName = HTGlobalInfo.gsOprtName;
                modelInfo.StartTime = dtStartTime;
                modelInfo.EndTime = dtEndTime;
                modelInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelInfo.Computer = HTGlobalInfo.gsComputer;
                modelInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelInfo.CreateDay = DateTime.Now;
                modelInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelInfo.ModifyDay = DateTime.Now;

                // The data layer's handover step runs before the row is inserted. Both are inside
                // this scope, so neither persists without the other.
                dal.SetHandOver(modelInfo);
                // Add's Required scope joins this one; its own Complete does not commit until this
                // outer scope completes.
                Add(modelInfo);

                _TS.Complete();
            }

            // Because failures propagate as exceptions, a returned value is always the number just
            // assigned.
            return strRecordNo;
        }
        /// <summary>
        /// 反交班。
        /// </summary>
        public void CounterData(BSHandOverInfo model)
        {
            using (TransactionScope _TS = new TransactionScope(TransactionScopeOption.Required))
            {
                // The counter step runs before the soft delete. Delete's Required scope joins this
                // transaction, and its boolean result is not inspected here.
                dal.CounterData(model);
                Delete(model);

                _TS.Complete();
            }
        }
    }
}
