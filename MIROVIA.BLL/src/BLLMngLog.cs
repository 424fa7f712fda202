/*
 * Writes and reads the operational log table. The string overload of Add builds a complete log
 * record from the given text, type and remark plus session details held in HTGlobalInfo, then
 * stores it through the model overload. The stock business classes call it inside their own
 * transaction scopes before each write. The other members pass straight to the data layer with no
 * transaction of their own. One lazily created instance is shared by all callers.
 */
#region using...
using System;
using System.Collections.Generic;
using MIROVIA.Global;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using System.Transactions;
#endregion

namespace MIROVIA.BLL
{
	/// <summary>
	/// BLLMngLog
	/// </summary>
	public class BLLMngLog
    {
        #region 构造BLLMngLog对象...
        /// <summary>
        /// BLLMngLog对象，线程处理(新的)
        /// </summary>
        public static BLLMngLog GetInstance()
        {
            // 双检锁机制
            if (_BLLObject == null)
            {
                // 加锁
                lock (_objLock)
                {
                    // 检查
                    if (_BLLObject == null)
                    {
                        // Only the first thread through the lock while the field is null creates
                        // the object.
                        _BLLObject = new BLLMngLog();
                    }
                }
            }
            return _BLLObject;
        }
        // 单态模式设置
        private static BLLMngLog _BLLObject = null;
        private static object _objLock = new object();
        /// <summary>
        /// The only data-access object for the log table, shared through the singleton.
        /// </summary>
        readonly IDALMngLog dal = DataAccess.CreateDALMngLog();
        // Prevent instantiation
		private BLLMngLog() { }
        #endregion

        #region 写入日志...
        #endregion

        #region 增删改操作
        /// <summary>
        /// 检查记录是否存在
        /// </summary>
        public bool Exists(Guid sysID)
        {
            return dal.Exists(sysID);
        }
        /// <summary>
        /// The stock business classes call this inside an open scope before their own write. Any
        /// exception here propagates into the caller's scope and stops its data write.
        /// </summary>
        public void Add(string strLogText, HTLogType logType, string strRemark="")
        {
            MngLogInfo model = new MngLogInfo();
            // Every entry gets a new id, and RowStatus 正常 is stored as the enum's integer value.
            // LogType is stored the same way.
            model.SysID = Guid.NewGuid();
            model.RowStatus = Convert.ToInt32(HTRowStatus.正常);
            model.RowUDTime = DateTime.Now;
            model.LogText = strLogText;
            model.LogTime = DateTime.Now;
            model.LogType = Convert.ToInt32(logType);
            // The operator and Part ids are parsed from session strings. Guid.Parse throws
            // FormatException if either is not valid GUID text, in which case no entry is built.
            model.Oprt = Guid.Parse(HTGlobalInfo.gsOprtSysID);
            model.OprtNo = HTGlobalInfo.gsOprtNo;
            model.OprtName = HTGlobalInfo.gsOprtName;
            model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            model.Computer = HTGlobalInfo.gsComputer;
            model.ComputerIP = HTGlobalInfo.gsComputerIP;
            model.CreateBy = HTGlobalInfo.gsOprtNoName;
            model.CreateDay = DateTime.Now;
            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;
            // Remark defaults to empty. The stock classes pass the record's SysID text here.
            model.Remark = strRemark;
            Add(model);
        }
        /// <summary>
        /// 增加记录
        /// </summary>
        public void Add(MngLogInfo model)
        {
            // No scope is opened here, so the insert joins whatever ambient transaction the caller
            // has, if the data layer enlists in it.
            dal.Add(model);
        }
        /// <summary>
        /// 更新记录
        /// </summary>
        public bool Update(MngLogInfo model)
        {
            return dal.Update(model);
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        public bool Delete(MngLogInfo model)
        {
            return dal.Delete(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Remove(Guid sysID)
        {
            return dal.Remove(sysID);
        }
        #endregion 增删改操作

        #region 获取数据
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <returns>返回<see cref="MngLogInfo">MngLogInfo</see>实体对象</returns>
        public MngLogInfo GetModel(Guid sysID)
        {
            return dal.GetModel(sysID);
        }
        /// <summary>
        /// 得到带名称中文查询字段
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        /// <summary>
        /// 得到指定范围的记录
        /// </summary>
        public List<MngLogInfo> GetModelList(List<HTQueryInfo> listQuery, 
            List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        /// <summary>
        /// 得到记录数
        /// </summary>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<MngLogInfo> GetModelList(int nPageIndex, 
            int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion 获取数据
    }
}
