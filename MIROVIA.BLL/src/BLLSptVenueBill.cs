/*
 * Business layer for venue operating records in Spt_VenueBill. One shared instance passes reads
 * and queries straight to a data-access object from the DataAccess factory, and runs each write
 * inside a TransactionScope. Add, Update and Delete write an operator log entry through BLLMngLog
 * inside that scope before touching the record, and Update and Delete commit only when the data
 * layer returns true. Save picks Update or Add from an existence check. Counter reverses a
 * checkout: it records a cancel event through BLLSptVenueEvt, logs, and deletes the bill, all in
 * one scope that commits only if the delete succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Transactions;
using MIROVIA.Model;
using MIROVIA.DALFactory;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 场馆营业暂存表
    /// </summary>
    [DBInfoAttribute("Spt_VenueBill")]
    public class BLLSptVenueBill
    {
        #region 单例模式

        private static BLLSptVenueBill _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 获取场馆营业暂存表实例
        /// </summary>
        public static BLLSptVenueBill GetInstance()
        {
            // The unlocked null test skips the lock once the instance exists. The second test
            // inside the lock stops two threads that both saw null from each building an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSptVenueBill();
                    }
                }
            }
            return _BLLObject;
        }

        #endregion

        /// <summary>
        /// Created once through the factory; because the instance is shared, every caller goes
        /// through this one data-access object.
        /// </summary>
        private readonly IDAL.IDALSptVenueBill dal = DataAccess.CreateDALSptVenueBill();

        /// <summary>
        /// 日志服务类
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        /// <summary>
        /// 私有构造方法，防止外部实例化
        /// </summary>
        private BLLSptVenueBill() { }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(Nullable<Guid> sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(SptVenueBillInfo model)
        {
            // Required joins any transaction the caller already has open, so the insert is kept
            // only when that outer scope also completes.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // StartTime and EndTime are both read through .Value, so the model must carry both
                // times before Add is called; the message shows them to the minute.
                string s = "新增场馆营业[" + model.VenueName + "-" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "-" + model.EndTime.Value.ToString("yyyy-MM-dd HH:mm") + "]成功！";
                // The log entry is written before the insert, inside the scope. If dal.Add throws,
                // Complete is never reached and disposing the scope rolls the transaction back.
                _BLLLog.Add(s, HTLogType.开单, model.SysID.ToString());

                dal.Add(model);

                ts.Complete();
            }
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        public bool Update(SptVenueBillInfo model)
        {
            bool IfSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                string s = "修改场馆营业[" + model.VenueName + "-" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "-" + model.EndTime.Value.ToString("yyyy-MM-dd HH:mm") + "]成功！";
                _BLLLog.Add(s, HTLogType.开单, model.SysID.ToString());

                // A false result leaves the scope uncompleted, so disposing it rolls back whatever
                // joined this transaction, and false is returned to the caller.
                IfSucceed = dal.Update(model);
                if (IfSucceed)
                {
                    ts.Complete();
                }
            }
            return IfSucceed;
        }

        /// <summary>
        /// 保存一条数据
        /// </summary>
        public bool Save(SptVenueBillInfo model)
        {
            // Exists and the chosen write are separate calls, and each write opens its own scope.
            // Example: a SysID already stored goes to Update and its result is returned; a new one
            // goes to Add and returns true, since Add reports failure only by throwing.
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
        public bool Delete(SptVenueBillInfo model)
        {
            bool IfSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // Same message pattern as Add and Update, so StartTime and EndTime must be set
                // here too.
                string s = "删除场馆营业[" + model.VenueName + "-" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "-" + model.EndTime.Value.ToString("yyyy-MM-dd HH:mm") + "]成功！";
                _BLLLog.Add(s, HTLogType.开单, model.SysID.ToString());

                // This passes the whole model to the data layer, while Remove below passes only
                // the key and writes no log entry.
                IfSucceed = dal.Delete(model);
                if (IfSucceed)
                {
                    ts.Complete();
                }
            }
            return IfSucceed;
        }

        /// <summary>
        /// 物理删除一条数据
        /// </summary>
        public bool Remove(Nullable<Guid> sysID)
        {
            bool IfSucceed = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                IfSucceed = dal.Remove(sysID);
                if (IfSucceed)
                {
                    ts.Complete();
                }
            }
            return IfSucceed;
        }

        /// <summary>
        /// 得到一个Model实体
        /// </summary>
        public SptVenueBillInfo GetModel(Nullable<Guid> sysID)
        {
            return dal.GetModel(sysID);
        }

        /// <summary>
        /// 得到全部model实体List
        /// </summary>
        public List<SptVenueBillInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// 得到用于查询的字段集合
        /// </summary>
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// 得到用于排序的字段集合
        /// </summary>
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        public List<SptVenueBillInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        public List<SptVenueBillInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        public List<SptVenueBillInfo> GetModelListByBillRecordNo(string strRecordNo)
        {
            return dal.GetModelListByBillRecordNo(strRecordNo);
        }

        public List<SptVenueBillInfo> GetModelList(DateTime dtStartTime, DateTime dtEndTime)
        {
            return dal.GetModelList(dtStartTime, dtEndTime);
        }

        public List<SptVenueBillInfo> GetModelListByVenueType(Nullable<Guid> venueTypeSysID, DateTime dtStartTime, DateTime dtEndTime)
        {
            return dal.GetModelListByVenueType(venueTypeSysID, dtStartTime, dtEndTime);
        }

        public SptVenueBillInfo GetModelListByVenue(Nullable<Guid> venueSysID, DateTime dtStartTime, DateTime dtEndTime)
        {
            return dal.GetModelListByVenue(venueSysID, dtStartTime, dtEndTime);
        }

        /// <summary>
        /// 反结账
        /// </summary>
        public void Counter(Nullable<Guid> sysID)
        {
            SptVenueEvtInfo venubillevtinfo = null;
            // The event layer's Add opens its own Required scope, which joins the one opened
            // below. Its Complete only votes to commit, so the event insert stands or falls
            // together with the bill deletion.
            BLLSptVenueEvt bllsptvenueevt = BLLSptVenueEvt.GetInstance();
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                // The bill is loaded first because the event and the log message copy its venue,
                // type and times. If GetModel returns null, reading its fields throws and nothing
                // is committed.
                SptVenueBillInfo venuebillinfo = GetModel(sysID);

                // The event gets a fresh key and the current time as its event, creation and
                // modification time. Its type 取消结账 and status 正常 are stored as their integer
                // values.
                venubillevtinfo = new SptVenueEvtInfo();
                venubillevtinfo.SysID = Guid.NewGuid();
                venubillevtinfo.RowUDTime = DateTime.Now;
                venubillevtinfo.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                venubillevtinfo.Venue = venuebillinfo.Venue;
                venubillevtinfo.VenueName = venuebillinfo.VenueName;
                venubillevtinfo.VenueType = venuebillinfo.VenueType;
                venubillevtinfo.VenueTypeName = venuebillinfo.VenueTypeName;
                venubillevtinfo.EvtTime = DateTime.Now;
                venubillevtinfo.EvtType = Convert.ToInt32(HTVenueEvtType.取消结账);
                // Part and Shop are parsed from the session globals with new Guid(string). That
                // throws FormatException if either is not a valid GUID string, which aborts the
                // whole reversal.
                venubillevtinfo.Part = new Guid(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
                venubillevtinfo.Shop = new Guid(MIROVIA.Global.HTGlobalInfo.gsShopSysID);
                venubillevtinfo.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;
                venubillevtinfo.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;
                venubillevtinfo.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                venubillevtinfo.CreateDay = DateTime.Now;
                venubillevtinfo.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                venubillevtinfo.ModifyDay = DateTime.Now;
                // Remark keeps the bill's start time to the minute, so the event still shows which
                // session was reversed after the bill row is deleted.
                venubillevtinfo.Remark = venuebillinfo.StartTime.Value.ToString("yyyy-MM-dd HH:mm");

                bllsptvenueevt.Add(venubillevtinfo);

                string s = "反结账场馆营业[" + venuebillinfo.BillRecordNo
                                        + "-" + venuebillinfo.VenueName
                                        + "-" + venuebillinfo.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "]成功！";
                _BLLLog.Add(s, HTLogType.开单, venuebillinfo.SysID.ToString());

                // Only a successful delete completes the scope. When the delete returns false,
                // everything that joined this transaction, including the event insert, rolls back,
                // and because Counter returns nothing the caller gets no signal of it.
                if (dal.Delete(venuebillinfo))
                {
                    ts.Complete();
                }
            }
        }
    }
}
