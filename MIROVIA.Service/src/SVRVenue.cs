/*
 * Runs the venue workflow on top of the shared BLL singletons. It covers per-computer display and
 * timing settings, booking and unbooking slots, opening sessions onto bills, moving slots between
 * venues, settling by member card or general payment, member entry and grants. Most write paths
 * follow the same order: load maintenance windows for a widened time span, reject any slot that
 * overlaps maintenance or collides with a stored session or booking, then draw record numbers and
 * insert master, detail, session, event and payment rows. Every row takes its audit, shop, part
 * and computer values from HTGlobalInfo, so those globals must be set before any call. Booking
 * paths commit each slot in its own TransactionScope, while opening, moving sessions, settlement
 * and entry put all their writes in a single scope.
 */
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace MIROVIA.Service
{
    /// <summary>
    /// 场馆Service
    /// </summary>
    public class SVRVenue
    {
        #region Instance

        /// <summary>
        /// 场馆Service实例
        /// </summary>
        private static SVRVenue _SVRObject = null;

        /// <summary>
        /// 加锁线程辅助对象
        /// </summary>
        private static object _objLock = new object();

        /// <summary>
        /// 获取或创建场馆Service实例
        /// </summary>
        /// <returns>场馆Service实例</returns>
        public static SVRVenue GetInstance()
        {
            // The singleton is created with double-checked locking. The second null test inside
            // the lock stops two threads from both creating an instance.
            if (_SVRObject == null)
            {
                // _objLock is private and static and is used only here, so outside code cannot
                // take or hold this lock.
                lock (_objLock)
                {
                    if (_SVRObject == null)
                    {
                        // The constructor is private, so this line is the only place an instance
                        // of the service is created.
                        _SVRObject = new SVRVenue();
                    }
                }
            }
            // Every caller gets this one shared object, so the BLL fields below are also shared by
            // every caller.
            return _SVRObject;
        }

        #endregion

        #region Property

        /// <summary>
        /// All data access goes through the shared BLL singletons fetched once, when this service
        /// is created.
        /// </summary>
        private BLLSptShopVenue _BLLShopVenue = BLLSptShopVenue.GetInstance();

        /// <summary>
        /// Maintenance windows are loaded once per call by each conflict check below and tested in
        /// memory. A maintenance overlap is the first rule that can block a slot.
        /// </summary>
        private BLLSptVenueMainTain _BLLVenueMaintain = BLLSptVenueMainTain.GetInstance();

        /// <summary>
        /// Booking rows are queried by venue and time to find existing bookings. The booking
        /// methods also add, update and delete them here.
        /// </summary>
        private BLLSptVenueBook _BLLVenueBook = BLLSptVenueBook.GetInstance();

        /// <summary>
        /// Session rows are queried by venue and time to find an open session. Opening adds them
        /// and settlement updates them.
        /// </summary>
        private BLLSptVenueBill _BLLVenueBill = BLLSptVenueBill.GetInstance();

        /// <summary>
        /// Event rows get one entry per slot for each booking, opening, move or settlement step.
        /// BookVenue and UnBookVenue make the event optional through bEvt.
        /// </summary>
        private BLLSptVenueEvt _BLLVenueEvt = BLLSptVenueEvt.GetInstance();

        /// <summary>
        /// Grant records are used only by Grant, which checks each one before adding it.
        /// </summary>
        private BLLSptVenueGrant _BLLVenueGrant = BLLSptVenueGrant.GetInstance();

        /// <summary>
        /// Entry rows are written by both VenueIn overloads. Each entry's SysID becomes the
        /// BillValue of its bill detail.
        /// </summary>
        private BLLSptVenueInOut _BLLVenueInOut = BLLSptVenueInOut.GetInstance();

        /// <summary>
        /// The booking master holds the record number and contact details shared by all slots of
        /// one BookVenue call.
        /// </summary>
        private BLLBSBookMaster _BLLBookMaster = BLLBSBookMaster.GetInstance();

        /// <summary>
        /// A booking detail points at a booking row through BookValue. UnBookVenue removes it with
        /// DeleteByValue.
        /// </summary>
        private BLLBSBookDetail _BLLBookDetail = BLLBSBookDetail.GetInstance();

        /// <summary>
        /// A bill master is created by opening and entry paths and read back by record number in
        /// PosEmp and PosMoney.
        /// </summary>
        private BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();

        /// <summary>
        /// A bill detail points at a session or entry row through BillValue. Settlement finds it
        /// again with GetModelByValue.
        /// </summary>
        private BLLBSBillDetail _BLLBillDetail = BLLBSBillDetail.GetInstance();

        /// <summary>
        /// Pay rows are saved either from a caller-built PayInfo through SavePay or from a card
        /// payment built here and passed to Add.
        /// </summary>
        private BLLBSBillPay _BLLBillPay = BLLBSBillPay.GetInstance();

        /// <summary>
        /// Deposit rows record money in when a session opens with a deposit and money out when
        /// PosMoney settles.
        /// </summary>
        private BLLBSBillDeposit _BLLBillDeposit = BLLBSBillDeposit.GetInstance();

        /// <summary>
        /// Card ledger rows: each card deduction here writes one row that keeps the values before
        /// and after it.
        /// </summary>
        private BLLHREmpInOut _BLLEmpInOut = BLLHREmpInOut.GetInstance();

        /// <summary>
        /// Member apps hold the balance, cash share, use count and expiry that the card paths check
        /// and reduce.
        /// </summary>
        private BLLHREmpApp _BLLEmpApp = BLLHREmpApp.GetInstance();

        private BLLHREmpLog _BLLEmpLog = BLLHREmpLog.GetInstance();

        /// <summary>
        /// Record numbers for bookings, bills and payments are drawn here, one HTRecordType value
        /// per kind.
        /// </summary>
        private BLLGLRecordType _BLLRecordType = BLLGLRecordType.GetInstance();

        /// <summary>
        /// The parameter store behind GetParamValue and SetParamValue.
        /// </summary>
        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();

        /// <summary>
        /// The constructor is private, so GetInstance is the only way to get the service.
        /// </summary>
        private SVRVenue()
        {
        }

        #endregion

        #region 场馆参数

        /// <summary>
        /// 获取营业单场馆单元格宽度
        /// </summary>
        /// <returns></returns>
        public int GetVenueBillVenueWidth()
        {
            // Default width is used when no value is stored for this computer.
            return GetParamValue(Convert.ToString((int)HTParamKey.场馆营业单场馆列宽), HTParamDefaultInfo.gnVenueBillVenueWidth);
        }
        /// <summary>
        /// 获取营业单场馆单元格高度
        /// </summary>
        /// <returns></returns>
        public int GetVenueBillVenueHeight()
        {
            // Row height is read the same way as the width, under its own key, and falls back to
            // its own default.
            return GetParamValue(Convert.ToString((int)HTParamKey.场馆营业单场馆行高), HTParamDefaultInfo.gnVenueBillVenueHeight);
        }
        /// <summary>
        /// 获取营业单场馆单元格字体大小
        /// </summary>
        /// <returns></returns>
        public int GetVenueBillVenueFontSize()
        {
            // Font size is stored as a plain int under its own key. Nothing here checks its range.
            return GetParamValue(Convert.ToString((int)HTParamKey.场馆营业单场馆字体大小), HTParamDefaultInfo.gnVenueBillVenueFontSize);
        }
        /// <summary>
        /// 修改营业单场馆单元格宽度
        /// </summary>
        public void SetVenueBillVenueWidth(int nValue)
        {
            // The enum field description of the key is passed as the remark argument, so the
            // stored value carries a readable label beside its numeric key.
            SetParamValue(Convert.ToString((int)HTParamKey.场馆营业单场馆列宽), nValue, Model.FunEnum.GetEnumFieldDescription(HTParamKey.场馆营业单场馆列宽));
        }
        /// <summary>
        /// 修改营业单场馆单元格高度
        /// </summary>
        public void SetVenueBillVenueHeight(int nValue)
        {
            // Writes the row height for the current computer only. Other workstations keep their
            // own values.
            SetParamValue(Convert.ToString((int)HTParamKey.场馆营业单场馆行高), nValue, Model.FunEnum.GetEnumFieldDescription(HTParamKey.场馆营业单场馆行高));
        }
        /// <summary>
        /// 修改营业单场馆单元格字体大小
        /// </summary>
        public void SetVenueBillVenueFontSize(int nValue)
        {
            // Writes the font size under the same per-computer scoping as the other settings.
            SetParamValue(Convert.ToString((int)HTParamKey.场馆营业单场馆字体大小), nValue, Model.FunEnum.GetEnumFieldDescription(HTParamKey.场馆营业单场馆字体大小));
        }

        /// <summary>
        /// 获取营业单场馆刷新时间
        /// </summary>
        /// <returns></returns>
        public int GetVenueBillUpdateTime()
        {
            // The stored value is returned unchanged. Nothing here limits it, so a stored 0 or a
            // negative value reaches the caller.
            return GetParamValue(Convert.ToString((int)HTParamKey.场馆营业单场馆刷新时间), HTParamDefaultInfo.gnVenueBillUpdateTime);
        }
        /// <summary>
        /// 获取营业单场馆警告时间
        /// </summary>
        /// <returns></returns>
        public int GetVenueBillWarnTime()
        {
            // The warning time has its own key and default. This method does not compare it with
            // the other timing values.
            return GetParamValue(Convert.ToString((int)HTParamKey.场馆营业单场馆警告时间), HTParamDefaultInfo.gnVenueBillWarnTime);
        }
        /// <summary>
        /// 获取营业单场馆超时时间
        /// </summary>
        /// <returns></returns>
        public int GetVenueBillDisableTime()
        {
            // The 超时时间 key is read here. GetVenueBillTimeoutTime reads a different key.
            return GetParamValue(Convert.ToString((int)HTParamKey.场馆营业单场馆超时时间), HTParamDefaultInfo.gnVenueBillDisableTime);
        }
        /// <summary>
        /// 获取营业单场馆超时时间
        /// </summary>
        /// <returns></returns>
        public int GetVenueBillTimeoutTime()
        {
            // Reads the forced-stop timing key, which is distinct from the 超时时间 key despite the
            // same summary text.
            return GetParamValue(Convert.ToString((int)HTParamKey.场馆营业单场馆强制退计时时间), HTParamDefaultInfo.gnVenueBillTimeOutTime);
        }
        /// <summary>
        /// 修改营业单场馆刷新时间
        /// </summary>
        public void SetVenueBillUpdateTime(int nValue)
        {
            // Stores the refresh interval for this computer.
            SetParamValue(Convert.ToString((int)HTParamKey.场馆营业单场馆刷新时间), nValue, Model.FunEnum.GetEnumFieldDescription(HTParamKey.场馆营业单场馆刷新时间));
        }
        /// <summary>
        /// 修改营业单场馆警告时间
        /// </summary>
        public void SetVenueBillWarnTime(int nValue)
        {
            // Stores the warning time for this computer.
            SetParamValue(Convert.ToString((int)HTParamKey.场馆营业单场馆警告时间), nValue, Model.FunEnum.GetEnumFieldDescription(HTParamKey.场馆营业单场馆警告时间));
        }
        /// <summary>
        /// 修改营业单场馆超时时间
        /// </summary>
        public void SetVenueBillDisableTime(int nValue)
        {
            // Stores the 超时时间 value, the one that GetVenueBillDisableTime reads back.
            SetParamValue(Convert.ToString((int)HTParamKey.场馆营业单场馆超时时间), nValue, Model.FunEnum.GetEnumFieldDescription(HTParamKey.场馆营业单场馆超时时间));
        }
        /// <summary>
        /// 修改营业单场馆超时时间
        /// </summary>
        public void SetVenueBillTimeoutTime(int nValue)
        {
            // Writes the forced-stop timing key, not the 超时时间 key read by GetVenueBillDisableTime.
            SetParamValue(Convert.ToString((int)HTParamKey.场馆营业单场馆强制退计时时间), nValue, Model.FunEnum.GetEnumFieldDescription(HTParamKey.场馆营业单场馆强制退计时时间));
        }

        /// <summary>
        /// Settings are looked up under the venue class and the value from
        /// HTComputerInfo.GetNetInfo(), so each distinct value of that key holds its own setting.
        /// The passed value is returned when nothing is stored.
        /// </summary>
        private int GetParamValue(string strParamKey, int nValue)
        {
            // The class key is the 场馆 enum value written as a decimal string, so every venue
            // setting shares one form name.
            string strFormName = Convert.ToString((int)HTParamClass.场馆);
            // The second key is whatever GetNetInfo returns for this process. A value written
            // under one key is not seen under another.
            string strRemark = HTComputerInfo.GetNetInfo();
            // The default argument is reused to hold the result, and that variable is returned.
            nValue = _BLLParam.GetIntValue(strFormName, strRemark, strParamKey, nValue);
            return nValue;
        }

        /// <summary>
        /// 保存系统参数
        /// </summary>
        /// <param name="strParamKey"></param>
        /// <param name="nValue"></param>
        public void SetParamValue(string strParamKey, int nValue, string strRemark)
        {
            // This method is public, unlike GetParamValue, so other code can store any int key
            // under the 场馆 class with the same per-computer scoping.
            string strFormName = Convert.ToString((int)HTParamClass.场馆);
            // Uses the same per-computer key as GetParamValue, so a value written here is found
            // again on the same machine.
            string strComputer = HTComputerInfo.GetNetInfo();
            // The computer key goes in as the second argument. This method's own strRemark goes
            // last, as the label stored with the value.
            _BLLParam.SetIntValue(strFormName, strComputer, strParamKey, nValue, strRemark);
        }


        #endregion

        #region 场馆预订

        /// <summary>
        /// 获取场馆列表、详细信息
        /// </summary>
        /// <param name="shop">门店主键</param>
        /// <param name="listVenueType">场馆列表</param>
        /// <param name="listVenue">场馆详细信息列表</param>
        public void GetShopVenue(Guid? shop, out List<SptVenueTypeInfo> listVenueType, out List<SptVenueInfo> listVenue)
        {
            // Pass-through: both out lists come straight from the BLL, and a null shop is handed
            // on unchanged.
            _BLLShopVenue.GetShopVenue(shop, out listVenueType, out listVenue);
        }

        /// <summary>
        /// Produces a label such as "Court 1[2024-05-01 10:00--11:00]". Both times must be set, or
        /// Value throws.
        /// </summary>
        private string GetBookInfo(SptVenueBookInfo model)
        {
            return model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "--" + model.EndTime.Value.ToString("HH:mm") + "]";
        }

        /// <summary>
        /// Same layout as GetBookInfo but for a session row. Opening and one-step settlement use it
        /// for the detail's BillInfo. Both times must be set, or Value throws.
        /// </summary>
        private string GetBillInfo(SptVenueBillInfo model)
        {
            // The date appears only with the start time, so a label covering two courts on the
            // same day reads as one date and two clock times.
            return model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "--" + model.EndTime.Value.ToString("HH:mm") + "]";
        }

        /// <summary>
        /// A short label with the start time only. The labels are concatenated into a bill's
        /// RecordSign.
        /// </summary>
        private string GetVenueSign(SptVenueBillInfo model)
        {
            // The trailing space separates entries when labels are appended. Courts A at 10:00 and
            // B at 11:00 give "A[10:00] B[11:00] ".
            return model.VenueName + "[" + model.StartTime.Value.ToString("HH:mm") + "] ";
        }

        /// <summary>
        /// 场馆预订
        /// </summary>
        /// <param name="listVenueBook"></param>
        public string BookVenue(List<SptVenueBookInfo> listVenueBook, bool bEvt)
        {
            // Kept outside the scopes because every slot's detail and booking row below copy this
            // number, and it is the return value.
            string strBookMasterRecordNo = "";

            // Kept outside the first scope so the slot loop can link each detail to the master's
            // SysID after the master commits.
            BSBookMasterInfo modelBookMaster = null;

            // Min and Max throw on an empty list, so at least one slot is required. Every slot
            // must have StartTime and EndTime set.
            DateTime dtMinTime = listVenueBook.Select(model => model.StartTime).Min().Value;
            // The start selector keeps the nullable type, so Min skips slots with no StartTime.
            // The end selector calls Value and throws at the first null EndTime.
            DateTime dtMaxTime = listVenueBook.Select(model => model.EndTime.Value).Max();
            // The maintenance query is widened by 12 months on each side of the earliest and
            // latest slot. Windows that start long before or end long after the requested slots
            // are still fetched for the overlap test.
            dtMinTime = dtMinTime.AddMonths(-12);
            dtMaxTime = dtMaxTime.AddMonths(12);
            // One query serves the whole batch. Each slot is then tested against this list in
            // memory.
            List<SptVenueMainTainInfo> listMainTain = _BLLVenueMaintain.GetModelList(dtMinTime, dtMaxTime);

            // Each slot is compared only with stored maintenance, session and booking rows, not
            // with the other slots in listVenueBook.
            foreach (SptVenueBookInfo model in listVenueBook)
            {
                // A maintenance window blocks a slot when the two ranges overlap or are exactly
                // equal. Ranges that only touch, where one ends as the other starts, do not
                // conflict. For example, maintenance from 10:00 to 12:00 blocks 11:00 to 13:00 and
                // 10:00 to 11:00, but not 12:00 to 13:00.
                bool bExist = listMainTain.Any(a => a.Venue == model.Venue
                    && ((a.StartTime < model.StartTime && a.EndTime > model.StartTime) || (a.StartTime < model.EndTime && a.EndTime > model.EndTime)
                    || (model.StartTime < a.StartTime && model.EndTime > a.StartTime) || (model.StartTime < a.EndTime && model.EndTime > a.EndTime)
                    || (model.StartTime == a.StartTime && model.EndTime == a.EndTime)));

                // The checks run in order: maintenance first, then an opened session, then an
                // existing booking. The first conflict found aborts the whole call before anything
                // is written.
                if (bExist)
                {
                    // The message names the venue and start time, so the operator sees which slot
                    // was blocked.
                    throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 禁用 ，不可预订！");
                }
                else if (_BLLVenueBill.GetModelListByVenue(model.Venue, model.StartTime.Value, model.EndTime.Value) != null)
                {
                    // A stored session at that venue and time refuses the booking even when no
                    // booking row exists.
                    throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 已开场！");
                }
                else if (_BLLVenueBook.GetModelListByVenue(model.Venue, model.StartTime.Value, model.EndTime.Value) != null)
                {
                    // The booking lookup runs last and is reached only when the maintenance and
                    // session checks pass.
                    throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 已预订！");
                }
            }

            // The master is committed in its own scope, and each slot below is committed in a
            // separate scope. If a later slot fails, the master and the earlier slots stay saved.
            using (TransactionScope ts = new TransactionScope())
            {
                // The record number is taken inside the scope, so it is rolled back together with
                // the master insert if that insert fails.
                strBookMasterRecordNo = _BLLRecordType.GetRecordNo((int)HTRecordType.场馆预订);
                // Each booking master gets a fresh SysID. Every detail written below stores it in
                // BookMaster.
                modelBookMaster = new BSBookMasterInfo();
                modelBookMaster.SysID = Guid.NewGuid();
                modelBookMaster.RowUDTime = DateTime.Now;
                // Rows are inserted already marked 已核. This method has no separate approval step.
                modelBookMaster.RowStatus = (int)HTRowStatus.已核;
                modelBookMaster.RecordNo = strBookMasterRecordNo;
                // Contact details, member number, booking password and remark on the master all
                // come from the first slot only. The same fields on the other slots are not used
                // for the master.
                modelBookMaster.Linker = listVenueBook[0].Linker;
                modelBookMaster.LinkInfo = listVenueBook[0].LinkInfo;
                modelBookMaster.LinkAddress = listVenueBook[0].LinkAddress;
                modelBookMaster.MemberNum = listVenueBook[0].MemberNum;
                modelBookMaster.BookPWD = listVenueBook[0].BookPWD;
                // The part and shop globals are parsed with Guid.Parse. A malformed value throws
                // FormatException here, and this scope rolls back before anything is saved.
                modelBookMaster.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelBookMaster.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                // Computer and IP come from the globals, so the rows record the workstation
                // running this process and not anything in the request.
                modelBookMaster.Computer = HTGlobalInfo.gsComputer;
                modelBookMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                // CreateBy and ModifyBy start equal. Later updates in this class change only the
                // Modify fields.
                modelBookMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBookMaster.CreateDay = DateTime.Now;
                modelBookMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBookMaster.ModifyDay = DateTime.Now;
                modelBookMaster.Remark = listVenueBook[0].Remark;
                // Added inside the scope. If this insert throws, Complete is never reached and no
                // slot loop runs.
                _BLLBookMaster.Add(modelBookMaster);

                // Completing here commits the master before the slot loop begins.
                ts.Complete();
            }

            // The variables are declared once, but a new object is built for each slot, so no two
            // rows share an instance.
            BSBookDetailInfo modelBookDetail = null;
            SptVenueEvtInfo modelVenueEvt = null;
            foreach (SptVenueBookInfo model in listVenueBook)
            {
                // Each slot's detail, its booking row and its optional event are written together.
                // A failure rolls back only that slot.
                using (TransactionScope ts = new TransactionScope())
                {
                    // A new detail is built for each slot and linked to the master committed
                    // above.
                    modelBookDetail = new BSBookDetailInfo();
                    modelBookDetail.SysID = Guid.NewGuid();
                    modelBookDetail.RowUDTime = DateTime.Now;
                    modelBookDetail.RowStatus = (int)HTRowStatus.已核;
                    // The detail links to the master by SysID and also by record number, so either
                    // key can find it.
                    modelBookDetail.BookMaster = modelBookMaster.SysID;
                    modelBookDetail.BookRecordNo = strBookMasterRecordNo;
                    // BookTime is the moment of writing, not the slot's start time.
                    modelBookDetail.BookTime = DateTime.Now;
                    // BookType 场馆 marks the detail as a venue booking. BookValue then holds the
                    // booking row's SysID, which UnBookVenue passes to DeleteByValue.
                    modelBookDetail.BookType = (int)HTBookType.场馆;
                    modelBookDetail.BookValue = model.SysID;
                    // The detail stores a readable summary such as "Court 1[2024-05-01
                    // 10:00--11:00]". Only the end time appears as HH:mm, which assumes the slot
                    // ends on the same day.
                    modelBookDetail.BookInfo = GetBookInfo(model);
                    modelBookDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBookDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBookDetail.Computer = HTGlobalInfo.gsComputer;
                    modelBookDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBookDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBookDetail.CreateDay = DateTime.Now;
                    modelBookDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBookDetail.ModifyDay = DateTime.Now;
                    // The detail remark comes from its own slot, while the master took only the
                    // first slot's remark.
                    modelBookDetail.Remark = model.Remark;
                    _BLLBookDetail.Add(modelBookDetail);

                    // The booking row is stamped with the master record number before insert, so
                    // it can be found from the master.
                    model.BookRecordNo = strBookMasterRecordNo;
                    // The caller's model is inserted as passed, so the SysID it carries is the one
                    // stored in BookValue above.
                    _BLLVenueBook.Add(model);

                    // Events are optional here. Callers pass bEvt = false when the caller logs the
                    // change some other way.
                    if (bEvt)
                    {
                        // The event object is new for each slot and is built only when bEvt is
                        // true.
                        modelVenueEvt = new SptVenueEvtInfo();
                        modelVenueEvt.SysID = Guid.NewGuid();
                        modelVenueEvt.RowUDTime = DateTime.Now;
                        modelVenueEvt.RowStatus = (int)HTRowStatus.已核;
                        modelVenueEvt.Venue = model.Venue;
                        modelVenueEvt.VenueName = model.VenueName;
                        modelVenueEvt.VenueType = model.VenueType;
                        modelVenueEvt.VenueTypeName = model.VenueTypeName;
                        modelVenueEvt.EvtTime = DateTime.Now;
                        // 预订 marks a new booking. The unbook, modify and move paths write 反预订,
                        // 预订修改 and 预订场馆调整.
                        modelVenueEvt.EvtType = (int)HTVenueEvtType.预订;
                        modelVenueEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelVenueEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelVenueEvt.Computer = HTGlobalInfo.gsComputer;
                        modelVenueEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelVenueEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelVenueEvt.CreateDay = DateTime.Now;
                        modelVenueEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelVenueEvt.ModifyDay = DateTime.Now;
                        // The event remark holds the slot's start time, so the log shows which
                        // slot was affected.
                        modelVenueEvt.Remark = model.StartTime.Value.ToString("yyyy-MM-dd HH:mm");
                        _BLLVenueEvt.Add(modelVenueEvt);
                    }

                    // Committing per slot means a later exception still leaves this slot booked.
                    ts.Complete();
                }
            }

            // The caller receives the one master record number shared by every slot of this call.
            return strBookMasterRecordNo;
        }

        /// <summary>
        /// 场馆反预订
        /// </summary>
        /// <param name="listVenueBook"></param>
        public void UnBookVenue(List<Guid> listVenueBook, bool bEvt)
        {
            // Filled only when bEvt is true, because the booking is read back only to fill the
            // event.
            SptVenueBookInfo modelVenueBook = null;
            SptVenueEvtInfo modelVenueEvt = null;
            // An empty list does nothing and raises no error.
            foreach (Guid sysID in listVenueBook)
            {
                // Each id is handled in its own scope, so a failure part way through leaves
                // earlier ids already removed.
                using (TransactionScope ts = new TransactionScope())
                {
                    // The booking row and the book detail that points to it by value are removed
                    // together.
                    modelVenueBook = bEvt ? _BLLVenueBook.GetModel(sysID) : null;
                    // The read above runs before Delete, because the event needs fields of the row
                    // this call removes.
                    _BLLVenueBook.Delete(sysID);
                    // DeleteByValue matches the detail whose BookValue is this SysID, as BookVenue
                    // set it.
                    _BLLBookDetail.DeleteByValue(sysID);

                    // Without bEvt no read is made, so an id that matches no booking goes through
                    // without an error.
                    if (bEvt)
                    {
                        // The missing-row check comes after the deletes, but the throw comes
                        // before Complete, so this id's deletes roll back. Ids handled earlier in
                        // the loop stay removed.
                        if (modelVenueBook == null)
                        {
                            throw new Exception("[" + sysID.ToString() + "] 未预订！");
                        }

                        modelVenueEvt = new SptVenueEvtInfo();
                        modelVenueEvt.SysID = Guid.NewGuid();
                        modelVenueEvt.RowUDTime = DateTime.Now;
                        modelVenueEvt.RowStatus = (int)HTRowStatus.已核;
                        // Venue fields come from the row read before deletion, not from the
                        // caller.
                        modelVenueEvt.Venue = modelVenueBook.Venue;
                        modelVenueEvt.VenueName = modelVenueBook.VenueName;
                        modelVenueEvt.VenueType = modelVenueBook.VenueType;
                        modelVenueEvt.VenueTypeName = modelVenueBook.VenueTypeName;
                        modelVenueEvt.EvtTime = DateTime.Now;
                        // 反预订 is written once for each removed booking when bEvt is set.
                        modelVenueEvt.EvtType = (int)HTVenueEvtType.反预订;
                        modelVenueEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelVenueEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelVenueEvt.Computer = HTGlobalInfo.gsComputer;
                        modelVenueEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelVenueEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelVenueEvt.CreateDay = DateTime.Now;
                        modelVenueEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelVenueEvt.ModifyDay = DateTime.Now;
                        // The start time comes from the stored booking. A row with no StartTime
                        // makes Value throw and rolls back this id.
                        modelVenueEvt.Remark = modelVenueBook.StartTime.Value.ToString("yyyy-MM-dd HH:mm");
                        _BLLVenueEvt.Add(modelVenueEvt);
                    }

                    // Commits this id's deletes and event before the next id starts.
                    ts.Complete();
                }
            }
        }

        /// <summary>
        /// 场馆反预订
        /// </summary>
        /// <param name="listVenueBook"></param>
        public void UnBookVenue(List<SptVenueBookInfo> listVenueBook, bool bEvt)
        {
            SptVenueEvtInfo modelVenueEvt = null;
            foreach (SptVenueBookInfo model in listVenueBook)
            {
                // This overload takes full models, so the event can be filled from the caller's
                // data without reading the booking back.
                using (TransactionScope ts = new TransactionScope())
                {
                    // The booking and its detail are removed in one scope per slot.
                    _BLLVenueBook.Delete(model);
                    // The detail is found by the model's SysID, so the caller's model must carry
                    // the SysID the booking was stored with.
                    _BLLBookDetail.DeleteByValue(model.SysID);

                    // This overload makes no existence check of its own before writing the event.
                    if (bEvt)
                    {
                        modelVenueEvt = new SptVenueEvtInfo();
                        modelVenueEvt.SysID = Guid.NewGuid();
                        modelVenueEvt.RowUDTime = DateTime.Now;
                        modelVenueEvt.RowStatus = (int)HTRowStatus.已核;
                        // Event fields come from the caller's model, so they show what was passed
                        // in, not what was stored.
                        modelVenueEvt.Venue = model.Venue;
                        modelVenueEvt.VenueName = model.VenueName;
                        modelVenueEvt.VenueType = model.VenueType;
                        modelVenueEvt.VenueTypeName = model.VenueTypeName;
                        modelVenueEvt.EvtTime = DateTime.Now;
                        modelVenueEvt.EvtType = (int)HTVenueEvtType.反预订;
                        modelVenueEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                        modelVenueEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                        modelVenueEvt.Computer = HTGlobalInfo.gsComputer;
                        modelVenueEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                        modelVenueEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                        modelVenueEvt.CreateDay = DateTime.Now;
                        modelVenueEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        modelVenueEvt.ModifyDay = DateTime.Now;
                        // The start time comes from the caller's model and must be set.
                        modelVenueEvt.Remark = model.StartTime.Value.ToString("yyyy-MM-dd HH:mm");
                        _BLLVenueEvt.Add(modelVenueEvt);
                    }

                    // Each slot commits on its own, as in the Guid overload.
                    ts.Complete();
                }
            }
        }

        /// <summary>
        /// 场馆预订修改
        /// </summary>
        /// <param name="listVenueBook"></param>
        public void ModifyBookVenue(List<SptVenueBookInfo> listVenueBook)
        {
            SptVenueEvtInfo modelVenueEvt = null;
            // An empty list changes nothing.
            foreach (SptVenueBookInfo model in listVenueBook)
            {
                // Each update and its 预订修改 event commit together, one slot at a time. Unlike
                // booking, no conflict check is made here.
                using (TransactionScope ts = new TransactionScope())
                {
                    // The model is written as passed. Nothing here reloads the stored row first.
                    _BLLVenueBook.Update(model);

                    modelVenueEvt = new SptVenueEvtInfo();
                    modelVenueEvt.SysID = Guid.NewGuid();
                    modelVenueEvt.RowUDTime = DateTime.Now;
                    modelVenueEvt.RowStatus = (int)HTRowStatus.已核;
                    modelVenueEvt.Venue = model.Venue;
                    modelVenueEvt.VenueName = model.VenueName;
                    modelVenueEvt.VenueType = model.VenueType;
                    modelVenueEvt.VenueTypeName = model.VenueTypeName;
                    modelVenueEvt.EvtTime = DateTime.Now;
                    // 预订修改 separates an edit from a venue move, which BookChangeVenue logs as
                    // 预订场馆调整.
                    modelVenueEvt.EvtType = (int)HTVenueEvtType.预订修改;
                    modelVenueEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelVenueEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelVenueEvt.Computer = HTGlobalInfo.gsComputer;
                    modelVenueEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelVenueEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.CreateDay = DateTime.Now;
                    modelVenueEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.ModifyDay = DateTime.Now;
                    // The remark holds the start time from the updated model, that is, the new
                    // time after the edit.
                    modelVenueEvt.Remark = model.StartTime.Value.ToString("yyyy-MM-dd HH:mm");
                    _BLLVenueEvt.Add(modelVenueEvt);

                    // The update and its event commit together for this slot only.
                    ts.Complete();
                }
            }
        }

        /// <summary>
        /// 场馆预订换场馆 
        /// </summary>
        /// <param name="listVenueBook"></param>
        public void BookChangeVenue(List<SptVenueBookInfo> listVenueBook)
        {
            SptVenueEvtInfo modelVenueEvt = null;

            // Conflicts are checked for the new venue of every slot before any slot is moved. A
            // single clash therefore stops the whole change.
            DateTime dtMinTime = listVenueBook.Select(model => model.StartTime).Min().Value;
            DateTime dtMaxTime = listVenueBook.Select(model => model.EndTime.Value).Max();
            dtMinTime = dtMinTime.AddMonths(-12);
            dtMaxTime = dtMaxTime.AddMonths(12);
            // Uses the same 12-month widening as BookVenue, built from the new times in the list.
            List<SptVenueMainTainInfo> listMainTain = _BLLVenueMaintain.GetModelList(dtMinTime, dtMaxTime);

            foreach (SptVenueBookInfo model in listVenueBook)
            {
                // Containment counts as overlap. Maintenance from 09:00 to 14:00 blocks a slot
                // from 10:00 to 12:00 through the first clause, since it starts before and ends
                // after the slot's start.
                bool bExist = listMainTain.Any(a => a.Venue == model.Venue
                    && ((a.StartTime < model.StartTime && a.EndTime > model.StartTime) || (a.StartTime < model.EndTime && a.EndTime > model.EndTime)
                    || (model.StartTime < a.StartTime && model.EndTime > a.StartTime) || (model.StartTime < a.EndTime && model.EndTime > a.EndTime)
                    || (model.StartTime == a.StartTime && model.EndTime == a.EndTime)));

                if (bExist)
                {
                    // The message reads 不可预订, as in BookVenue, because this path moves bookings,
                    // not sessions.
                    throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 禁用 ，不可预订！");
                }
                else if (_BLLVenueBook.GetModelListByVenue(model.Venue, model.StartTime.Value, model.EndTime.Value) != null)
                {
                    // Only the booking table is checked here, so an open session on the target
                    // venue does not block the move in this method.
                    throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 已预订！");
                }
            }

            // Each move is committed separately, so a failure after the checks can leave some
            // slots moved and others not.
            foreach (SptVenueBookInfo model in listVenueBook)
            {
                using (TransactionScope ts = new TransactionScope())
                {
                    // The caller's model carries the new venue and times, and the update is
                    // written from it directly.
                    _BLLVenueBook.Update(model);

                    modelVenueEvt = new SptVenueEvtInfo();
                    modelVenueEvt.SysID = Guid.NewGuid();
                    modelVenueEvt.RowUDTime = DateTime.Now;
                    modelVenueEvt.RowStatus = (int)HTRowStatus.已核;
                    modelVenueEvt.Venue = model.Venue;
                    modelVenueEvt.VenueName = model.VenueName;
                    modelVenueEvt.VenueType = model.VenueType;
                    modelVenueEvt.VenueTypeName = model.VenueTypeName;
                    modelVenueEvt.EvtTime = DateTime.Now;
                    // 预订场馆调整 marks a venue move, as opposed to a 预订修改 edit.
                    modelVenueEvt.EvtType = (int)HTVenueEvtType.预订场馆调整;
                    modelVenueEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelVenueEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelVenueEvt.Computer = HTGlobalInfo.gsComputer;
                    modelVenueEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelVenueEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.CreateDay = DateTime.Now;
                    modelVenueEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.ModifyDay = DateTime.Now;
                    // The event remark carries the caller's remark rather than a start time,
                    // unlike the other booking events.
                    modelVenueEvt.Remark = model.Remark;
                    _BLLVenueEvt.Add(modelVenueEvt);

                    // Each moved slot and its event commit together.
                    ts.Complete();
                }
            }
        }

        /// <summary>
        /// 场馆开场
        /// </summary>
        public string OpenVenue(SaveOpenVenueInfo info)
        {
            string strBillRecordNo = "";

            // Stays "" unless a deposit is taken. Then it holds the payment record number shared
            // by the pay and deposit rows.
            string strRecordNoPay = "";

            SptVenueEvtInfo modelVenueEvt = null;
            BSBillMasterInfo modelBillMaster = null;
            BSBillDetailInfo modelBillDetail = null;
            BSBillDepositInfo modelBillDeposit = null;

            // Checks, the master, the slots, the events and the deposit all run in one scope, so a
            // failure anywhere leaves nothing written.
            using (TransactionScope ts = new TransactionScope())
            {
                // An empty ListVenueBill throws here, inside the scope, so nothing is written.
                DateTime dtMinTime = info.ListVenueBill.Select(model => model.StartTime).Min().Value;
                DateTime dtMaxTime = info.ListVenueBill.Select(model => model.EndTime.Value).Max();
                dtMinTime = dtMinTime.AddMonths(-12);
                dtMaxTime = dtMaxTime.AddMonths(12);
                // One maintenance query serves every slot being opened.
                List<SptVenueMainTainInfo> listMainTain = _BLLVenueMaintain.GetModelList(dtMinTime, dtMaxTime);

                foreach (SptVenueBillInfo model in info.ListVenueBill)
                {
                    bool bExist = listMainTain.Any(a => a.Venue == model.Venue
                        && ((a.StartTime < model.StartTime && a.EndTime > model.StartTime) || (a.StartTime < model.EndTime && a.EndTime > model.EndTime)
                        || (model.StartTime < a.StartTime && model.EndTime > a.StartTime) || (model.StartTime < a.EndTime && model.EndTime > a.EndTime)
                        || (model.StartTime == a.StartTime && model.EndTime == a.EndTime)));

                    if (bExist)
                    {
                        // 不可开场 in the message marks this as an opening attempt and not a booking.
                        throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 禁用 ，不可开场！");
                    }
                    else if (_BLLVenueBill.GetModelListByVenue(model.Venue, model.StartTime.Value, model.EndTime.Value) != null)
                    {
                        // Only sessions block opening. An existing booking at the same venue and
                        // time does not stop the session from opening.
                        throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 已开场！");
                    }
                }

                // An empty BillRecordNo opens a new bill. Any other value adds these slots to that
                // existing bill. The empty-string test means a null value goes down the
                // existing-bill path.
                if (info.BillRecordNo == "")
                {
                    // A new 场馆营业 number is drawn only for a new bill.
                    strBillRecordNo = _BLLRecordType.GetRecordNo((int)HTRecordType.场馆营业);
                }
                else
                {
                    // An existing bill keeps its number, and every row below uses it.
                    strBillRecordNo = info.BillRecordNo;
                }

                // The sign is a short "Name[HH:mm] " list of every slot on the bill. It is used to
                // label the bill.
                string strBillSign = "";
                foreach (SptVenueBillInfo model in info.ListVenueBill)
                {
                    // Each slot adds its own short label in list order.
                    strBillSign += GetVenueSign(model);
                }

                // The same empty-string test chooses between inserting and updating the master.
                if (info.BillRecordNo == "")
                {
                    modelBillMaster = new BSBillMasterInfo();
                    modelBillMaster.SysID = Guid.NewGuid();
                    modelBillMaster.RowStatus = (int)HTRowStatus.已核;
                    modelBillMaster.RowUDTime = DateTime.Now;
                    modelBillMaster.RecordNo = strBillRecordNo;
                    modelBillMaster.RecordSign = strBillSign;
                    // 营业单 and 未结账 leave the bill open, so PosEmp or PosMoney can settle it later.
                    modelBillMaster.BillClass = (int)HTBillClass.营业单;
                    modelBillMaster.BillStatus = (int)HTBillStatus.未结账;
                    // A new bill starts with this call's deposit as its DepositValue. PosMoney
                    // later moves that amount out as a deposit record.
                    modelBillMaster.DepositValue = info.BillDeposit;
                    modelBillMaster.BillBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMaster.BillDay = DateTime.Now;
                    // The print number is the 营业单 enum value as a string, and the copy count is 1.
                    modelBillMaster.RecordPrintNo = ((int)HTRecordPrint.营业单).ToString();
                    modelBillMaster.RecordPrintNum = 1;
                    modelBillMaster.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillMaster.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillMaster.Computer = HTGlobalInfo.gsComputer;
                    modelBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMaster.CreateDay = DateTime.Now;
                    modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMaster.ModifyDay = DateTime.Now;
                    // The master is inserted before the slot loop so each detail can link to its
                    // SysID.
                    _BLLBillMaster.Add(modelBillMaster);
                }
                else
                {
                    // When adding to an existing bill, it must still exist. The sign and deposit
                    // are appended to it rather than replaced.
                    modelBillMaster = _BLLBillMaster.GetModel(strBillRecordNo);
                    // Nothing has been written yet when this throws, and the scope discards the
                    // work.
                    if (modelBillMaster == null)
                    {
                        throw new Exception("数据有误，请刷新后重新操作！");
                    }
                    // Appending extends the label. An existing "A[10:00] " plus "B[11:00] "
                    // becomes "A[10:00] B[11:00] ".
                    modelBillMaster.RecordSign += strBillSign;
                    // Deposits accumulate. For example, an existing deposit of 50 plus 30 now
                    // gives 80.
                    modelBillMaster.DepositValue += info.BillDeposit;
                    // Only the modify fields change. CreateBy and BillDay from the original
                    // opening stay as they were.
                    modelBillMaster.Computer = HTGlobalInfo.gsComputer;
                    modelBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillMaster.ModifyDay = DateTime.Now;
                    // The updated master is written before the new slots are added.
                    _BLLBillMaster.Update(modelBillMaster);
                }

                foreach (SptVenueBillInfo model in info.ListVenueBill)
                {
                    // Each slot is tied to the bill number before insert, so later settlement can
                    // find its bill.
                    model.BillRecordNo = strBillRecordNo;
                    // The detail below stores this session's SysID in BillValue. PosEmp and
                    // PosMoney use it to find the detail again through GetModelByValue.
                    _BLLVenueBill.Add(model);

                    modelVenueEvt = new SptVenueEvtInfo();
                    modelVenueEvt.SysID = Guid.NewGuid();
                    modelVenueEvt.RowUDTime = DateTime.Now;
                    modelVenueEvt.RowStatus = (int)HTRowStatus.已核;
                    modelVenueEvt.Venue = model.Venue;
                    modelVenueEvt.VenueName = model.VenueName;
                    modelVenueEvt.VenueType = model.VenueType;
                    modelVenueEvt.VenueTypeName = model.VenueTypeName;
                    modelVenueEvt.EvtTime = DateTime.Now;
                    // One 开场 event per slot. Settlement later adds the matching 退场.
                    modelVenueEvt.EvtType = (int)HTVenueEvtType.开场;
                    modelVenueEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelVenueEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelVenueEvt.Computer = HTGlobalInfo.gsComputer;
                    modelVenueEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelVenueEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.CreateDay = DateTime.Now;
                    modelVenueEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.ModifyDay = DateTime.Now;
                    // The remark holds the session's start time.
                    modelVenueEvt.Remark = model.StartTime.Value.ToString("yyyy-MM-dd HH:mm");
                    _BLLVenueEvt.Add(modelVenueEvt);

                    modelBillDetail = new BSBillDetailInfo();
                    modelBillDetail.SysID = Guid.NewGuid();
                    modelBillDetail.RowStatus = (int)HTRowStatus.已核;
                    modelBillDetail.RowUDTime = DateTime.Now;
                    // The detail links to the new master or the existing bill, depending on the
                    // branch above.
                    modelBillDetail.Bill = modelBillMaster.SysID;
                    modelBillDetail.BillRecordNo = strBillRecordNo;
                    modelBillDetail.BillTime = DateTime.Now;
                    // BillType 场馆 marks a court session line, as opposed to the 场馆入场 lines that
                    // VenueIn writes.
                    modelBillDetail.BillType = (int)HTBillType.场馆;
                    modelBillDetail.BillValue = model.SysID;
                    // The detail holds only the label and links at this point. RealValue and
                    // CostValue are filled in at settlement.
                    modelBillDetail.BillInfo = GetBillInfo(model);
                    modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.CreateDay = DateTime.Now;
                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = DateTime.Now;
                    modelBillDetail.Remark = model.Remark;
                    // The session, its event and its detail are all added before the next slot.
                    _BLLBillDetail.Add(modelBillDetail);
                }

                // A deposit is recorded only when positive. The payment and an incoming deposit
                // entry share one payment record number.
                if (info.BillDeposit > 0)
                {
                    // The payment number is drawn only when a deposit exists, and inside the same
                    // scope as the rest.
                    strRecordNoPay = _BLLRecordType.GetRecordNo((int)HTRecordType.付款记录);
                    // The payment info is filled with this bill's ids before saving, so the
                    // caller's object is changed as a side effect.
                    info.PayInfo.BillMasterSysID = modelBillMaster.SysID;
                    info.PayInfo.BillRecordNo = strBillRecordNo;
                    info.PayInfo.PayRecordNo = strRecordNoPay;
                    // SavePay gets the caller's PayInfo, so its amounts are whatever the caller
                    // built. This method only stamps the bill and record numbers on it.
                    _BLLBillPay.SavePay(info.PayInfo);

                    modelBillDeposit = new BSBillDepositInfo();
                    modelBillDeposit.SysID = Guid.NewGuid();
                    modelBillDeposit.RowStatus = (int)HTRowStatus.已核;
                    modelBillDeposit.RowUDTime = DateTime.Now;
                    modelBillDeposit.Bill = modelBillMaster.SysID;
                    modelBillDeposit.InOutTime = DateTime.Now;
                    // InMoney holds the deposit. PosMoney later writes the matching OutMoney for
                    // the whole DepositValue.
                    modelBillDeposit.InMoney = info.BillDeposit;
                    modelBillDeposit.BillRecordNo = strBillRecordNo;
                    // This uses the same payment record number as the pay row saved above.
                    modelBillDeposit.PayRecordNo = strRecordNoPay;
                    modelBillDeposit.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillDeposit.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillDeposit.Computer = HTGlobalInfo.gsComputer;
                    modelBillDeposit.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDeposit.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDeposit.CreateDay = DateTime.Now;
                    modelBillDeposit.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDeposit.ModifyDay = DateTime.Now;
                    // The deposit row is the last write before the scope completes.
                    _BLLBillDeposit.Add(modelBillDeposit);
                }

                // One Complete covers the checks, master, slots, events and deposit.
                ts.Complete();
            }

            // For a new bill this is the freshly drawn number. For an existing bill it repeats
            // info.BillRecordNo.
            return strBillRecordNo;
        }

        /// <summary>
        /// 场馆换场馆
        /// </summary>
        /// <param name="listVenueBill"></param>
        public void BillChangeVenue(List<SptVenueBillInfo> listVenueBill)
        {
            SptVenueEvtInfo modelVenueEvt = null;
            // Checks and updates share one scope, so either all sessions move or none do.
            using (TransactionScope ts = new TransactionScope())
            {
                DateTime dtMinTime = listVenueBill.Select(model => model.StartTime).Min().Value;
                DateTime dtMaxTime = listVenueBill.Select(model => model.EndTime.Value).Max();
                dtMinTime = dtMinTime.AddMonths(-12);
                dtMaxTime = dtMaxTime.AddMonths(12);
                // One maintenance query covers the new times of every session being moved.
                List<SptVenueMainTainInfo> listMainTain = _BLLVenueMaintain.GetModelList(dtMinTime, dtMaxTime);

                foreach (SptVenueBillInfo model in listVenueBill)
                {
                    bool bExist = listMainTain.Any(a => a.Venue == model.Venue
                        && ((a.StartTime < model.StartTime && a.EndTime > model.StartTime) || (a.StartTime < model.EndTime && a.EndTime > model.EndTime)
                        || (model.StartTime < a.StartTime && model.EndTime > a.StartTime) || (model.StartTime < a.EndTime && model.EndTime > a.EndTime)
                        || (model.StartTime == a.StartTime && model.EndTime == a.EndTime)));

                    if (bExist)
                    {
                        // The message matches OpenVenue, because the target venue must be
                        // open-able at the new times.
                        throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 禁用 ，不可开场！");
                    }
                    else if (_BLLVenueBill.GetModelListByVenue(model.Venue, model.StartTime.Value, model.EndTime.Value) != null)
                    {
                        // A session on the target venue at the new times blocks the move. Bookings
                        // do not.
                        throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 已开场！");
                    }
                }

                foreach (SptVenueBillInfo model in listVenueBill)
                {
                    // The caller's model carries the new venue and times, and the update is
                    // written from it directly.
                    _BLLVenueBill.Update(model);

                    modelVenueEvt = new SptVenueEvtInfo();
                    modelVenueEvt.SysID = Guid.NewGuid();
                    modelVenueEvt.RowUDTime = DateTime.Now;
                    modelVenueEvt.RowStatus = (int)HTRowStatus.已核;
                    modelVenueEvt.Venue = model.Venue;
                    modelVenueEvt.VenueName = model.VenueName;
                    modelVenueEvt.VenueType = model.VenueType;
                    modelVenueEvt.VenueTypeName = model.VenueTypeName;
                    modelVenueEvt.EvtTime = DateTime.Now;
                    // 营业场馆调整 marks a session move, as opposed to the booking move logged as
                    // 预订场馆调整.
                    modelVenueEvt.EvtType = (int)HTVenueEvtType.营业场馆调整;
                    modelVenueEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelVenueEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelVenueEvt.Computer = HTGlobalInfo.gsComputer;
                    modelVenueEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelVenueEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.CreateDay = DateTime.Now;
                    modelVenueEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.ModifyDay = DateTime.Now;
                    // The remark is the caller's text, as in BookChangeVenue, not the start time.
                    modelVenueEvt.Remark = model.Remark;
                    _BLLVenueEvt.Add(modelVenueEvt);
                }

                // A failure in any update or event undoes every move in this call.
                ts.Complete();
            }
        }

        /// <summary>
        /// POS退场结账
        /// </summary>
        public string PosEmpNew(List<SptVenueBillInfo> listVenueBill)
        {
            //网络用户和会员消费后，改变他的资金情况，等消费完成了，再刷新一下会员的资金

            string strBillRecordNo = "";

            // Stays "" when the total charge is not positive. That empty value is then stored on
            // every session row.
            string strRecordNoPay = "";
            // Collects the short labels of all slots for the new master's RecordSign.
            string strSign = "";

            SptVenueEvtInfo modelVenueEvt = null;
            BSBillMasterInfo modelBillMaster = null;
            BSBillDetailInfo modelBillDetail = null;

            // This path opens and settles by member card in one step. Everything, including the
            // card deduction, commits or rolls back together.
            using (TransactionScope ts = new TransactionScope())
            {
                DateTime dtMinTime = listVenueBill.Select(model => model.StartTime).Min().Value;
                DateTime dtMaxTime = listVenueBill.Select(model => model.EndTime.Value).Max();
                dtMinTime = dtMinTime.AddMonths(-12);
                dtMaxTime = dtMaxTime.AddMonths(12);
                // One maintenance query covers all slots in the one-step path.
                List<SptVenueMainTainInfo> listMainTain = _BLLVenueMaintain.GetModelList(dtMinTime, dtMaxTime);

                // The slots must not already be open, because new session rows are inserted for
                // them below.
                foreach (SptVenueBillInfo model in listVenueBill)
                {
                    bool bExist = listMainTain.Any(a => a.Venue == model.Venue
                        && ((a.StartTime < model.StartTime && a.EndTime > model.StartTime) || (a.StartTime < model.EndTime && a.EndTime > model.EndTime)
                        || (model.StartTime < a.StartTime && model.EndTime > a.StartTime) || (model.StartTime < a.EndTime && model.EndTime > a.EndTime)
                        || (model.StartTime == a.StartTime && model.EndTime == a.EndTime)));

                    if (bExist)
                    {
                        // A slot blocked by maintenance stops the whole call before any bill
                        // exists.
                        throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 禁用 ，不可开场！");
                    }
                    else if (_BLLVenueBill.GetModelListByVenue(model.Venue, model.StartTime.Value, model.EndTime.Value) != null)
                    {
                        // An open session at this time blocks the one-step path, because it
                        // inserts its own session row for each slot.
                        throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 已开场！");
                    }
                }

                // A new bill number is always drawn. This path never joins an existing bill.
                strBillRecordNo = _BLLRecordType.GetRecordNo((int)HTRecordType.场馆营业);

                foreach (SptVenueBillInfo model in listVenueBill)
                {
                    // Labels are appended in list order, with a space after each one.
                    strSign += GetVenueSign(model);
                }

                modelBillMaster = new BSBillMasterInfo();
                modelBillMaster.SysID = Guid.NewGuid();
                modelBillMaster.RowStatus = (int)HTRowStatus.已核;
                modelBillMaster.RowUDTime = DateTime.Now;
                modelBillMaster.RecordNo = strBillRecordNo;
                modelBillMaster.RecordSign = strSign;
                modelBillMaster.BillClass = (int)HTBillClass.营业单;
                // The master is created already settled with no deposit, since payment happens in
                // the same call.
                modelBillMaster.BillStatus = (int)HTBillStatus.已结账;
                modelBillMaster.DepositValue = 0M;
                modelBillMaster.BillBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.BillDay = DateTime.Now;
                // PayBy and PayDay are set at creation, because the bill is settled in the same
                // call.
                modelBillMaster.PayBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.PayDay = DateTime.Now;
                // The print number and count match the other 营业单 masters.
                modelBillMaster.RecordPrintNo = ((int)HTRecordPrint.营业单).ToString();
                modelBillMaster.RecordPrintNum = 1;
                modelBillMaster.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelBillMaster.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelBillMaster.Computer = HTGlobalInfo.gsComputer;
                modelBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.CreateDay = DateTime.Now;
                modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.ModifyDay = DateTime.Now;
                // The master goes in before the charge, so the pay row below can point at its
                // SysID.
                _BLLBillMaster.Add(modelBillMaster);

                // The charge is the sum of every slot's BillValue. When it is 0 or less, no card
                // is touched and no payment record is made.
                decimal decBillMoney = listVenueBill.Sum(a => a.BillValue);
                // Each slot's BillValue is its price. Slots of 20 and 30 give a charge of 50.
                if (decBillMoney > 0)
                {
                    // The payment number is drawn only when there is something to charge.
                    strRecordNoPay = _BLLRecordType.GetRecordNo((int)HTRecordType.付款记录);
                    HREmpAppInfo empApp = null;
                    HREmpInOutInfo empInOut = null;
                    decimal decCashMoney = 0M;

                    // The member and app are taken from the first slot only. All slots are charged
                    // to that one card.
                    empApp = _BLLEmpApp.GetModelByEmpApp(listVenueBill[0].Emp.Value, listVenueBill[0].SysApp.Value);
                    // A missing member app fails the whole call and rolls back the master already
                    // added.
                    if (empApp == null)
                    {
                        throw new Exception("会员有误！");
                    }
                    // This balance check applies to every app type. VenueIn lets 记时 apps skip it.
                    if (empApp.CurrValue < decBillMoney)
                    {
                        throw new Exception("余额不足！");
                    }
                    // The cash share of the charge is proportional to the card's cash share of its
                    // balance. For example, a charge of 30 against a balance of 200 holding 150
                    // cash gives 30 / 200 * 150 = 22.5. Division by zero cannot happen here,
                    // because the balance check above ensures CurrValue is at least decBillMoney,
                    // which is greater than 0.
                    decCashMoney = decBillMoney / empApp.CurrValue * empApp.CashMoney;

                    // Each deduction writes one ledger row, typed 消费, built from the app as
                    // loaded.
                    empInOut = new HREmpInOutInfo();
                    empInOut.SysID = Guid.NewGuid();
                    empInOut.RowStatus = (int)HTRowStatus.已核;
                    empInOut.RowUDTime = DateTime.Now;
                    empInOut.Emp = empApp.Emp;
                    empInOut.EmpNo = empApp.EmpNo;
                    empInOut.EmpName = empApp.EmpName;
                    empInOut.SysApp = empApp.SysApp;
                    empInOut.AppName = empApp.AppName;
                    empInOut.AppType = empApp.AppType;
                    empInOut.InOutType = (int)HTEmpInOutType.消费;
                    empInOut.InOutTime = DateTime.Now;
                    // The ledger row records the before and after values, so the change can be
                    // traced. For example, a balance of 200 with a charge of 30 gives 200 before
                    // and 170 after, and UseNum rises by 1.
                    empInOut.ValueBefore = empApp.CurrValue;
                    // EndDay is recorded the same on both sides. A deduction here never changes
                    // the expiry.
                    empInOut.EndDayBefore = empApp.EndDay;
                    empInOut.UseNumBefore = empApp.UseNum;
                    // OutValue is the whole charge for all slots, recorded as one deduction.
                    empInOut.OutValue = decBillMoney;
                    empInOut.ValueAfter = empApp.CurrValue - decBillMoney;
                    empInOut.EndDayAfter = empApp.EndDay;
                    empInOut.UseNumAfter = empApp.UseNum + 1;
                    // The ledger row links back to the bill and the payment through their record
                    // numbers.
                    empInOut.BillRecordNo = strBillRecordNo;
                    empInOut.PayRecordNo = strRecordNoPay;
                    // The share is stored exactly as computed. VenueIn passes its share through
                    // GetDecimal, but this path does not.
                    empInOut.CashMoney = decCashMoney;
                    empInOut.CheckBy = HTGlobalInfo.gsOprtNoName;
                    empInOut.IsActive = true;
                    empInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    empInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    empInOut.Computer = HTGlobalInfo.gsComputer;
                    empInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                    empInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                    empInOut.CreateDay = DateTime.Now;
                    empInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    empInOut.ModifyDay = DateTime.Now;
                    _BLLEmpInOut.Add(empInOut);

                    // The app is changed only after its ledger row has captured the old values.
                    // Reordering these steps would record the new balance as the "before" value.
                    empApp.UseNum++;
                    // CurrValue falls by the charge. The balance check above keeps it from going
                    // below 0.
                    empApp.CurrValue -= decBillMoney;
                    // TotalOutValue rises by the same amount as CurrValue falls.
                    empApp.TotalOutValue += decBillMoney;
                    // Cutting cash by the proportional share keeps the cash fraction steady. 150
                    // of 200 is 75%, and after taking 22.5 of a 30 charge, 127.5 of 170 is still
                    // 75%.
                    empApp.CashMoney -= decCashMoney;
                    empApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    empApp.ModifyDay = DateTime.Now;
                    // The app's Shop is rewritten to the current shop each time it is used.
                    empApp.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    empApp.Computer = HTGlobalInfo.gsComputer;
                    empApp.ComputerIP = HTGlobalInfo.gsComputerIP;
                    // The app update runs in the same scope, so a later failure restores the
                    // balance.
                    _BLLEmpApp.Update(empApp);

                    var modelPay = new BSBillPayInfo();
                    modelPay.SysID = Guid.NewGuid();
                    modelPay.RowStatus = (int)HTRowStatus.已核;
                    modelPay.RowUDTime = DateTime.Now;
                    modelPay.PayTime = DateTime.Now;
                    // PayMode is the member-card mode id from the globals, parsed with Guid.Parse.
                    modelPay.PayMode = Guid.Parse(HTGlobalInfo.gsPayModeEmpCardSysID);
                    modelPay.PayModeName = "会员卡";
                    modelPay.Emp = empApp.Emp;
                    modelPay.EmpNo = empApp.EmpNo;
                    modelPay.EmpName = empApp.EmpName;
                    modelPay.SysApp = empApp.SysApp;
                    modelPay.AppName = empApp.AppName;
                    modelPay.PayValue = decBillMoney;
                    modelPay.ChargeValue = 0M;
                    modelPay.RealValue = decBillMoney;
                    // A card payment is recorded at rate 1 with no change given, so the paid, real
                    // and cost values all equal the charge.
                    modelPay.PayRate = 1M;
                    modelPay.CostValue = decBillMoney;
                    // The pay row carries the same cash share as the ledger row.
                    modelPay.CashMoney = decCashMoney;
                    modelPay.Bill = modelBillMaster.SysID;
                    modelPay.BillRecordNo = strBillRecordNo;
                    modelPay.RecordNo = strRecordNoPay;
                    // EmpInOut links this payment to the ledger row created above.
                    modelPay.EmpInOut = empInOut.SysID;
                    modelPay.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelPay.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelPay.Computer = HTGlobalInfo.gsComputer;
                    modelPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelPay.CreateDay = DateTime.Now;
                    modelPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelPay.ModifyDay = DateTime.Now;
                    // The pay row is the last write of the charge step.
                    _BLLBillPay.Add(modelPay);
                }

                foreach (SptVenueBillInfo model in listVenueBill)
                {
                    modelVenueEvt = new SptVenueEvtInfo();
                    modelVenueEvt.SysID = Guid.NewGuid();
                    modelVenueEvt.RowUDTime = DateTime.Now;
                    modelVenueEvt.RowStatus = (int)HTRowStatus.已核;
                    modelVenueEvt.Venue = model.Venue;
                    modelVenueEvt.VenueName = model.VenueName;
                    modelVenueEvt.VenueType = model.VenueType;
                    modelVenueEvt.VenueTypeName = model.VenueTypeName;
                    modelVenueEvt.EvtTime = DateTime.Now;
                    // 开场 and then 退场 are logged for each slot, as noted below.
                    modelVenueEvt.EvtType = (int)HTVenueEvtType.开场;
                    modelVenueEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelVenueEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelVenueEvt.Computer = HTGlobalInfo.gsComputer;
                    modelVenueEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelVenueEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.CreateDay = DateTime.Now;
                    modelVenueEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.ModifyDay = DateTime.Now;
                    modelVenueEvt.Remark = model.StartTime.Value.ToString("yyyy-MM-dd HH:mm");
                    _BLLVenueEvt.Add(modelVenueEvt);

                    // The same slot gets a second event, 退场, straight after 开场. This lets the
                    // event log show both opening and leaving for a session that was opened and
                    // paid in one step.
                    modelVenueEvt = new SptVenueEvtInfo();
                    modelVenueEvt.SysID = Guid.NewGuid();
                    modelVenueEvt.RowUDTime = DateTime.Now;
                    modelVenueEvt.RowStatus = (int)HTRowStatus.已核;
                    modelVenueEvt.Venue = model.Venue;
                    modelVenueEvt.VenueName = model.VenueName;
                    modelVenueEvt.VenueType = model.VenueType;
                    modelVenueEvt.VenueTypeName = model.VenueTypeName;
                    // Each event reads DateTime.Now on its own, so the 退场 time can be slightly
                    // later than the 开场 time.
                    modelVenueEvt.EvtTime = DateTime.Now;
                    modelVenueEvt.EvtType = (int)HTVenueEvtType.退场;
                    modelVenueEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelVenueEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelVenueEvt.Computer = HTGlobalInfo.gsComputer;
                    modelVenueEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelVenueEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.CreateDay = DateTime.Now;
                    modelVenueEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.ModifyDay = DateTime.Now;
                    modelVenueEvt.Remark = model.StartTime.Value.ToString("yyyy-MM-dd HH:mm");
                    _BLLVenueEvt.Add(modelVenueEvt);

                    modelBillDetail = new BSBillDetailInfo();
                    modelBillDetail.SysID = Guid.NewGuid();
                    modelBillDetail.RowStatus = (int)HTRowStatus.已核;
                    modelBillDetail.RowUDTime = DateTime.Now;
                    modelBillDetail.Bill = modelBillMaster.SysID;
                    modelBillDetail.BillRecordNo = strBillRecordNo;
                    modelBillDetail.BillTime = DateTime.Now;
                    modelBillDetail.BillType = (int)HTBillType.场馆;
                    // BillValue holds the session's SysID, although the session row itself is
                    // inserted only at the end of this loop pass.
                    modelBillDetail.BillValue = model.SysID;
                    modelBillDetail.BillInfo = GetBillInfo(model);
                    // The detail records the app given on this slot, while the deduction above
                    // used only the first slot's app.
                    modelBillDetail.SysApp = model.SysApp;
                    modelBillDetail.AppName = model.AppName;
                    // RealValue and CostValue both equal the slot's BillValue, with no discount or
                    // present value.
                    modelBillDetail.RealValue = model.BillValue;
                    modelBillDetail.CostValue = model.BillValue;
                    modelBillDetail.DiscountValue = 0;
                    modelBillDetail.PresentValue = 0;
                    modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.CreateDay = DateTime.Now;
                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = DateTime.Now;
                    modelBillDetail.Remark = model.Remark;
                    // The detail is added before its session row, within the same scope.
                    _BLLBillDetail.Add(modelBillDetail);

                    // The session row is inserted already paid, with the payment record number.
                    // That number is "" when nothing was charged.
                    model.BillRecordNo = strBillRecordNo;
                    // IsPay is set before insert, so the session is never stored in an unpaid
                    // state.
                    model.IsPay = true;
                    model.PayRecordNo = strRecordNoPay;
                    // The session row is the last write of each loop pass, after its events and
                    // its detail.
                    _BLLVenueBill.Add(model);
                }

                // One Complete covers the bill, the card deduction, the events, the details and
                // the sessions.
                ts.Complete();
            }

            // Returns the newly drawn bill number.
            return strBillRecordNo;
        }

        /// <summary>
        /// POS退场结账
        /// </summary>
        public string PosEmp(List<SptVenueBillInfo> listVenueBill)
        {
            //网络用户和会员消费后，改变他的资金情况，等消费完成了，再刷新一下会员的资金

            string strBillRecordNo = "";
         
            string strRecordNoPay = "";

            SptVenueEvtInfo modelVenueEvt = null;
            BSBillMasterInfo modelBillMaster = null;
            BSBillDetailInfo modelBillDetail = null;
            // This path settles sessions opened earlier by member card. The card deduction, the
            // slot updates and the bill status change commit together.
            using (TransactionScope ts = new TransactionScope())
            {
                DateTime dtMinTime = listVenueBill.Select(model => model.StartTime).Min().Value;
                DateTime dtMaxTime = listVenueBill.Select(model => model.EndTime.Value).Max();
                dtMinTime = dtMinTime.AddMonths(-12);
                dtMaxTime = dtMaxTime.AddMonths(12);
                // One maintenance query covers every slot being settled.
                List<SptVenueMainTainInfo> listMainTain = _BLLVenueMaintain.GetModelList(dtMinTime, dtMaxTime);

                // Each slot must already be open and not yet paid, as shown by an empty
                // PayRecordNo on the stored session.
                foreach (SptVenueBillInfo model in listVenueBill)
                {
                    bool bExist = listMainTain.Any(a => a.Venue == model.Venue
                        && ((a.StartTime < model.StartTime && a.EndTime > model.StartTime) || (a.StartTime < model.EndTime && a.EndTime > model.EndTime)
                        || (model.StartTime < a.StartTime && model.EndTime > a.StartTime) || (model.StartTime < a.EndTime && model.EndTime > a.EndTime)
                        || (model.StartTime == a.StartTime && model.EndTime == a.EndTime)));

                    if (bExist)
                    {
                        throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 禁用 ，不可开场！");
                    }
                    else
                    {
                        // The stored session found here is used only for these checks. The update
                        // below writes the caller's model.
                        SptVenueBillInfo modelVenueBill = _BLLVenueBill.GetModelListByVenue(model.Venue, model.StartTime.Value, model.EndTime.Value);
                        if (modelVenueBill == null)
                        {
                            // A slot with no stored session cannot be settled here. PosEmpNew
                            // inserts and settles sessions in one call.
                            throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 未开场！");
                        }
                        // A stored session that already carries a payment record number is
                        // refused.
                        if(modelVenueBill.PayRecordNo != "")
                        {
                            throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 已结账！");
                        }
                    }
                }

                // The bill number comes from the first slot, so all slots are expected to belong
                // to the same bill.
                strBillRecordNo = listVenueBill[0].BillRecordNo;

                // The master is loaded by record number. Its SysID goes on the pay row, and its
                // status is rewritten at the end.
                modelBillMaster = _BLLBillMaster.GetModel(strBillRecordNo);

                // The charge is the sum of the slots' BillValue. Slots of 25 and 15 give 40.
                decimal decBillMoney = listVenueBill.Sum(a => a.BillValue);
                if (decBillMoney > 0)
                {
                    strRecordNoPay = _BLLRecordType.GetRecordNo((int)HTRecordType.付款记录);
                    HREmpAppInfo empApp = null;
                    HREmpInOutInfo empInOut = null;
                    decimal decCashMoney = 0M;

                    // All slots are charged to the member and app on the first slot.
                    empApp = _BLLEmpApp.GetModelByEmpApp(listVenueBill[0].Emp.Value, listVenueBill[0].SysApp.Value);
                    // A missing member app rolls back everything in this scope.
                    if (empApp == null)
                    {
                        throw new Exception("会员有误！");
                    }
                    // Every app type must cover the full charge here.
                    if (empApp.CurrValue < decBillMoney)
                    {
                        throw new Exception("余额不足！");
                    }
                    // The cash share is taken in proportion to balance. For example, a charge of
                    // 40 against a balance of 100 holding 80 cash gives 32. CurrValue is at least
                    // decBillMoney, which is positive here, so the divisor is never 0.
                    decCashMoney = decBillMoney / empApp.CurrValue * empApp.CashMoney;

                    // One ledger row records the whole charge for all slots in this call.
                    empInOut = new HREmpInOutInfo();
                    empInOut.SysID = Guid.NewGuid();
                    empInOut.RowStatus = (int)HTRowStatus.已核;
                    empInOut.RowUDTime = DateTime.Now;
                    empInOut.Emp = empApp.Emp;
                    empInOut.EmpNo = empApp.EmpNo;
                    empInOut.EmpName = empApp.EmpName;
                    empInOut.SysApp = empApp.SysApp;
                    empInOut.AppName = empApp.AppName;
                    empInOut.AppType = empApp.AppType;
                    empInOut.InOutType = (int)HTEmpInOutType.消费;
                    empInOut.InOutTime = DateTime.Now;
                    // Before and after values are read from the app before it changes, as in
                    // PosEmpNew.
                    empInOut.ValueBefore = empApp.CurrValue;
                    empInOut.EndDayBefore = empApp.EndDay;
                    empInOut.UseNumBefore = empApp.UseNum;
                    empInOut.OutValue = decBillMoney;
                    empInOut.ValueAfter = empApp.CurrValue - decBillMoney;
                    empInOut.EndDayAfter = empApp.EndDay;
                    empInOut.UseNumAfter = empApp.UseNum + 1;
                    // The ledger carries the existing bill number and not a new one.
                    empInOut.BillRecordNo = strBillRecordNo;
                    empInOut.PayRecordNo = strRecordNoPay;
                    empInOut.CashMoney = decCashMoney;
                    empInOut.CheckBy = HTGlobalInfo.gsOprtNoName;
                    empInOut.IsActive = true;
                    empInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    empInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    empInOut.Computer = HTGlobalInfo.gsComputer;
                    empInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                    empInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                    empInOut.CreateDay = DateTime.Now;
                    empInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    empInOut.ModifyDay = DateTime.Now;
                    // The ledger row is added before the app is changed.
                    _BLLEmpInOut.Add(empInOut);

                    // UseNum rises by 1 per call, however many slots are settled.
                    empApp.UseNum++;
                    empApp.CurrValue -= decBillMoney;
                    empApp.TotalOutValue += decBillMoney;
                    empApp.CashMoney -= decCashMoney;
                    empApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    empApp.ModifyDay = DateTime.Now;
                    empApp.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    empApp.Computer = HTGlobalInfo.gsComputer;
                    empApp.ComputerIP = HTGlobalInfo.gsComputerIP;
                    // The balance update joins the same scope as the slot and bill writes.
                    _BLLEmpApp.Update(empApp);

                    var modelPay = new BSBillPayInfo();
                    modelPay.SysID = Guid.NewGuid();
                    modelPay.RowStatus = (int)HTRowStatus.已核;
                    modelPay.RowUDTime = DateTime.Now;
                    modelPay.PayTime = DateTime.Now;
                    modelPay.PayMode = Guid.Parse(HTGlobalInfo.gsPayModeEmpCardSysID);
                    modelPay.PayModeName = "会员卡";
                    modelPay.Emp = empApp.Emp;
                    modelPay.EmpNo = empApp.EmpNo;
                    modelPay.EmpName = empApp.EmpName;
                    modelPay.SysApp = empApp.SysApp;
                    modelPay.AppName = empApp.AppName;
                    modelPay.PayValue = decBillMoney;
                    modelPay.ChargeValue = 0M;
                    modelPay.RealValue = decBillMoney;
                    modelPay.PayRate = 1M;
                    modelPay.CostValue = decBillMoney;
                    modelPay.CashMoney = decCashMoney;
                    // Bill links the pay row to the master loaded above.
                    modelPay.Bill = modelBillMaster.SysID;
                    modelPay.BillRecordNo = strBillRecordNo;
                    modelPay.RecordNo = strRecordNoPay;
                    modelPay.EmpInOut = empInOut.SysID;
                    modelPay.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelPay.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelPay.Computer = HTGlobalInfo.gsComputer;
                    modelPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelPay.CreateDay = DateTime.Now;
                    modelPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelPay.ModifyDay = DateTime.Now;
                    // The pay row is the last write of the charge step.
                    _BLLBillPay.Add(modelPay);
                }

                // Every slot is marked paid with the same payment record number, which is "" when
                // the total charge was 0.
                foreach (SptVenueBillInfo model in listVenueBill)
                {
                    // IsPay marks the session as settled.
                    model.IsPay = true;
                    model.PayRecordNo = strRecordNoPay;
                    model.Computer = HTGlobalInfo.gsComputer;
                    model.ComputerIP = HTGlobalInfo.gsComputerIP;
                    model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    model.ModifyDay = DateTime.Now;
                    // Audit fields are refreshed before the update, so the row shows who settled
                    // it.
                    _BLLVenueBill.Update(model);

                    modelVenueEvt = new SptVenueEvtInfo();
                    modelVenueEvt.SysID = Guid.NewGuid();
                    modelVenueEvt.RowUDTime = DateTime.Now;
                    modelVenueEvt.RowStatus = (int)HTRowStatus.已核;
                    modelVenueEvt.Venue = model.Venue;
                    modelVenueEvt.VenueName = model.VenueName;
                    modelVenueEvt.VenueType = model.VenueType;
                    modelVenueEvt.VenueTypeName = model.VenueTypeName;
                    modelVenueEvt.EvtTime = DateTime.Now;
                    // Only 退场 is logged here. The 开场 event was written when the session opened.
                    modelVenueEvt.EvtType = (int)HTVenueEvtType.退场;
                    modelVenueEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelVenueEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelVenueEvt.Computer = HTGlobalInfo.gsComputer;
                    modelVenueEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelVenueEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.CreateDay = DateTime.Now;
                    modelVenueEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.ModifyDay = DateTime.Now;
                    modelVenueEvt.Remark = model.StartTime.Value.ToString("yyyy-MM-dd HH:mm");
                    _BLLVenueEvt.Add(modelVenueEvt);

                    // The existing detail line for the slot is updated with the final value,
                    // rather than a new line being added.
                    modelBillDetail = _BLLBillDetail.GetModelByValue(model.SysID);
                    // If GetModelByValue returns null, this line throws NullReferenceException and
                    // the scope rolls back.
                    modelBillDetail.SysApp = model.SysApp;
                    modelBillDetail.AppName = model.AppName;
                    // RealValue and CostValue both take the slot's BillValue, with no discount or
                    // present value.
                    modelBillDetail.RealValue = model.BillValue;
                    modelBillDetail.CostValue = model.BillValue;
                    modelBillDetail.DiscountValue = 0;
                    modelBillDetail.PresentValue = 0;
                    modelBillDetail.RowUDTime = DateTime.Now;
                    modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = DateTime.Now;
                    // Each slot's session, event and detail are written before the next slot.
                    _BLLBillDetail.Update(modelBillDetail);
                }

                // The master falls back to 已挂账 unless this call settles every detail line on the
                // bill and no deposit is held. For example, settling 2 of the 3 courts on a bill
                // leaves it 已挂账. Settling all 3 with DepositValue 0 marks it 已结账.
                modelBillMaster.BillStatus = (int)HTBillStatus.已挂账;
                // The comparison is against the count of slots passed in this call, not the count
                // already paid. A bill settled across several calls therefore matches only if the
                // last call covers all of its lines.
                if (_BLLBillDetail.GetModelListByRecordNo(strBillRecordNo).Count == listVenueBill.Count && modelBillMaster.DepositValue == 0)
                {
                    // 已结账 is set only in the case described above. Otherwise the master stays 已挂账.
                    modelBillMaster.BillStatus = (int)HTBillStatus.已结账;
                }
                // Audit fields on the master are refreshed, whichever status was chosen.
                modelBillMaster.RowUDTime = DateTime.Now;
                modelBillMaster.Computer = HTGlobalInfo.gsComputer;
                modelBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.ModifyDay = DateTime.Now;
                // The master is written after all slot work, so its status reflects this call's
                // count comparison.
                _BLLBillMaster.Update(modelBillMaster);

                // One Complete covers the checks, the deduction, the slot updates and the master
                // status.
                ts.Complete();
            }

            // Returns the bill number taken from the first slot.
            return strBillRecordNo;
        }

        /// <summary>
        /// POS退场结账
        /// </summary>
        public string PosMoneyNew(SaveBillVenueInfo info)
        {
            //网络用户和会员消费后，改变他的资金情况，等消费完成了，再刷新一下会员的资金

            string strBillRecordNo = "";

            // Stays "" when PayInfo.RealValue is not positive, and that value goes on every
            // session row.
            string strRecordNoPay = "";
            // Collects the short labels of all slots for the new master.
            string strSign = "";
            

            SptVenueEvtInfo modelVenueEvt = null;
            BSBillMasterInfo modelBillMaster = null;
            BSBillDetailInfo modelBillDetail = null;
            // This path opens and settles with a general payment in one step, inside one scope.
            using (TransactionScope ts = new TransactionScope())
            {
                DateTime dtMinTime = info.ListVenueBill.Select(model => model.StartTime).Min().Value;
                DateTime dtMaxTime = info.ListVenueBill.Select(model => model.EndTime.Value).Max();
                dtMinTime = dtMinTime.AddMonths(-12);
                dtMaxTime = dtMaxTime.AddMonths(12);
                // One maintenance query covers every slot in this one-step path.
                List<SptVenueMainTainInfo> listMainTain = _BLLVenueMaintain.GetModelList(dtMinTime, dtMaxTime);

                foreach (SptVenueBillInfo model in info.ListVenueBill)
                {
                    bool bExist = listMainTain.Any(a => a.Venue == model.Venue
                        && ((a.StartTime < model.StartTime && a.EndTime > model.StartTime) || (a.StartTime < model.EndTime && a.EndTime > model.EndTime)
                        || (model.StartTime < a.StartTime && model.EndTime > a.StartTime) || (model.StartTime < a.EndTime && model.EndTime > a.EndTime)
                        || (model.StartTime == a.StartTime && model.EndTime == a.EndTime)));

                    if (bExist)
                    {
                        throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 禁用 ，不可开场！");
                    }
                    else if (_BLLVenueBill.GetModelListByVenue(model.Venue, model.StartTime.Value, model.EndTime.Value) != null)
                    {
                        // An open session at this time blocks this path, because it inserts its
                        // own session rows.
                        throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 已开场！");
                    }
                }

                // A new bill number is always drawn here.
                strBillRecordNo = _BLLRecordType.GetRecordNo((int)HTRecordType.场馆营业);

                foreach (SptVenueBillInfo model in info.ListVenueBill)
                {
                    strSign += GetVenueSign(model);
                }

                modelBillMaster = new BSBillMasterInfo();
                modelBillMaster.SysID = Guid.NewGuid();
                modelBillMaster.RowStatus = (int)HTRowStatus.已核;
                modelBillMaster.RowUDTime = DateTime.Now;
                modelBillMaster.RecordNo = strBillRecordNo;
                modelBillMaster.RecordSign = strSign;
                modelBillMaster.BillClass = (int)HTBillClass.营业单;
                // The master is created settled, with its money fields copied from the payment
                // info.
                modelBillMaster.BillStatus = (int)HTBillStatus.已结账;
                // Real, cost, discount, present, service, low and zero values are copied one by
                // one from PayInfo.
                modelBillMaster.RealValue = info.PayInfo.RealValue;
                modelBillMaster.CostValue = info.PayInfo.CostValue;
                modelBillMaster.DiscountValue = info.PayInfo.DiscountValue;
                modelBillMaster.PresentValue = info.PayInfo.PresentValue;
                modelBillMaster.ServiceValue = info.PayInfo.ServiceValue;
                modelBillMaster.LowPosValue = info.PayInfo.LowPosValue;
                modelBillMaster.ZeroValue = info.PayInfo.ZeroValue;
                // PayValue is set from RealValue, not from a separate paid amount.
                modelBillMaster.PayValue = info.PayInfo.RealValue;
                // RunValue is also taken from PayInfo.
                modelBillMaster.RunValue = info.PayInfo.RunValue;
                // No deposit is held on this one-step path.
                modelBillMaster.DepositValue = 0M;
                modelBillMaster.BillBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.BillDay = DateTime.Now;
                modelBillMaster.PayBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.PayDay = DateTime.Now;
                modelBillMaster.RecordPrintNo = ((int)HTRecordPrint.营业单).ToString();
                modelBillMaster.RecordPrintNum = 1;
                modelBillMaster.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelBillMaster.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelBillMaster.Computer = HTGlobalInfo.gsComputer;
                modelBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.CreateDay = DateTime.Now;
                modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.ModifyDay = DateTime.Now;
                // The master remark comes from info.Remark.
                modelBillMaster.Remark = info.Remark;
                // The master is inserted before SavePay, so the payment can carry its SysID.
                _BLLBillMaster.Add(modelBillMaster);

                // A payment is saved only when the real value is positive. Otherwise the slots
                // carry an empty payment record number.
                if (info.PayInfo.RealValue > 0)
                {
                    // The payment number is drawn only for a positive RealValue.
                    strRecordNoPay = _BLLRecordType.GetRecordNo((int)HTRecordType.付款记录);
                    info.PayInfo.BillMasterSysID = modelBillMaster.SysID;
                    info.PayInfo.BillRecordNo = strBillRecordNo;
                    info.PayInfo.PayRecordNo = strRecordNoPay;
                    // After this call the caller's PayInfo has BillMasterSysID, BillRecordNo and
                    // PayRecordNo set.
                    _BLLBillPay.SavePay(info.PayInfo);
                }

                foreach (SptVenueBillInfo model in info.ListVenueBill)
                {
                    modelVenueEvt = new SptVenueEvtInfo();
                    modelVenueEvt.SysID = Guid.NewGuid();
                    modelVenueEvt.RowUDTime = DateTime.Now;
                    modelVenueEvt.RowStatus = (int)HTRowStatus.已核;
                    modelVenueEvt.Venue = model.Venue;
                    modelVenueEvt.VenueName = model.VenueName;
                    modelVenueEvt.VenueType = model.VenueType;
                    modelVenueEvt.VenueTypeName = model.VenueTypeName;
                    modelVenueEvt.EvtTime = DateTime.Now;
                    // As in PosEmpNew, each slot gets a 开场 event and then a 退场 event.
                    modelVenueEvt.EvtType = (int)HTVenueEvtType.开场;
                    modelVenueEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelVenueEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelVenueEvt.Computer = HTGlobalInfo.gsComputer;
                    modelVenueEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelVenueEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.CreateDay = DateTime.Now;
                    modelVenueEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.ModifyDay = DateTime.Now;
                    modelVenueEvt.Remark = model.StartTime.Value.ToString("yyyy-MM-dd HH:mm");
                    _BLLVenueEvt.Add(modelVenueEvt);

                    modelVenueEvt = new SptVenueEvtInfo();
                    modelVenueEvt.SysID = Guid.NewGuid();
                    modelVenueEvt.RowUDTime = DateTime.Now;
                    modelVenueEvt.RowStatus = (int)HTRowStatus.已核;
                    modelVenueEvt.Venue = model.Venue;
                    modelVenueEvt.VenueName = model.VenueName;
                    modelVenueEvt.VenueType = model.VenueType;
                    modelVenueEvt.VenueTypeName = model.VenueTypeName;
                    modelVenueEvt.EvtTime = DateTime.Now;
                    modelVenueEvt.EvtType = (int)HTVenueEvtType.退场;
                    modelVenueEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelVenueEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelVenueEvt.Computer = HTGlobalInfo.gsComputer;
                    modelVenueEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelVenueEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.CreateDay = DateTime.Now;
                    modelVenueEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.ModifyDay = DateTime.Now;
                    modelVenueEvt.Remark = model.StartTime.Value.ToString("yyyy-MM-dd HH:mm");
                    _BLLVenueEvt.Add(modelVenueEvt);

                    // A new detail is built for each slot, linked to the new master.
                    modelBillDetail = new BSBillDetailInfo();
                    modelBillDetail.SysID = Guid.NewGuid();
                    modelBillDetail.RowStatus = (int)HTRowStatus.已核;
                    modelBillDetail.RowUDTime = DateTime.Now;
                    modelBillDetail.Bill = modelBillMaster.SysID;
                    modelBillDetail.BillRecordNo = strBillRecordNo;
                    modelBillDetail.BillTime = DateTime.Now;
                    modelBillDetail.BillType = (int)HTBillType.场馆;
                    modelBillDetail.BillValue = model.SysID;
                    modelBillDetail.BillInfo = GetBillInfo(model);
                    modelBillDetail.SysApp = model.SysApp;
                    modelBillDetail.AppName = model.AppName;
                    // Each detail's values come from its own slot's BillValue, while the master's
                    // values come from PayInfo. The two are not compared here.
                    modelBillDetail.RealValue = model.BillValue;
                    modelBillDetail.CostValue = model.BillValue;
                    modelBillDetail.DiscountValue = 0;
                    modelBillDetail.PresentValue = 0;
                    modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.CreateDay = DateTime.Now;
                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = DateTime.Now;
                    modelBillDetail.Remark = model.Remark;
                    modelBillDetail.Remark = info.Remark;
                    // The detail is added before its session row.
                    _BLLBillDetail.Add(modelBillDetail);

                    model.BillRecordNo = strBillRecordNo;
                    model.IsPay = true;
                    // Every session gets the same payment record number, or "" when no payment was
                    // saved.
                    model.PayRecordNo = strRecordNoPay;
                    // The bill remark overwrites each slot's own remark before the row is stored.
                    model.Remark = info.Remark;
                    // The session row is inserted last in each loop pass.
                    _BLLVenueBill.Add(model);
                }

                // One Complete covers the bill, the payment, the events, the details and the
                // sessions.
                ts.Complete();
            }

            // Returns the newly drawn bill number.
            return strBillRecordNo;
        }

        /// <summary>
        /// POS退场结账
        /// </summary>
        public string PosMoney(SaveBillVenueInfo info)
        {
            //网络用户和会员消费后，改变他的资金情况，等消费完成了，再刷新一下会员的资金
            string strBillRecordNo = "";

            // Stays "" when the bill amount equals the deposit held.
            string strRecordNoPay = "";
            
            SptVenueEvtInfo modelVenueEvt = null;
            BSBillMasterInfo modelBillMaster = null;
            BSBillDetailInfo modelBillDetail = null;
            BSBillDepositInfo modelBillDeposit = null;

            using (TransactionScope ts = new TransactionScope())
            {
                // An empty slot list skips the checks. This allows a bill to be closed with no
                // court lines.
                if (info.ListVenueBill.Count > 0)
                {
                    // The span is built only from a non-empty list, so the Min and Max calls
                    // cannot meet an empty sequence here.
                    DateTime dtMinTime = info.ListVenueBill.Select(model => model.StartTime).Min().Value;
                    DateTime dtMaxTime = info.ListVenueBill.Select(model => model.EndTime.Value).Max();
                    dtMinTime = dtMinTime.AddMonths(-12);
                    dtMaxTime = dtMaxTime.AddMonths(12);
                    // One maintenance query covers every session being settled.
                    List<SptVenueMainTainInfo> listMainTain = _BLLVenueMaintain.GetModelList(dtMinTime, dtMaxTime);

                    foreach (SptVenueBillInfo model in info.ListVenueBill)
                    {
                        bool bExist = listMainTain.Any(a => a.Venue == model.Venue
                            && ((a.StartTime < model.StartTime && a.EndTime > model.StartTime) || (a.StartTime < model.EndTime && a.EndTime > model.EndTime)
                            || (model.StartTime < a.StartTime && model.EndTime > a.StartTime) || (model.StartTime < a.EndTime && model.EndTime > a.EndTime)
                            || (model.StartTime == a.StartTime && model.EndTime == a.EndTime)));

                        if (bExist)
                        {
                            // A slot that now overlaps maintenance cannot be settled.
                            throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 禁用 ，不可开场！");
                        }
                        else
                        {
                            // Each slot must already be open, because this call updates sessions
                            // rather than inserting them.
                            if (_BLLVenueBill.GetModelListByVenue(model.Venue, model.StartTime.Value, model.EndTime.Value) == null)
                            {
                                // A slot with no stored session is refused, because this call only
                                // updates existing sessions.
                                throw new Exception(model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "] 未开场！");
                            }
                        }
                    }
                }

                // The bill is located by the number passed in, not by the slots.
                strBillRecordNo = info.BillRecordNo;

                // If GetModel returns null, reading DepositValue on the next line throws and the
                // scope rolls back.
                modelBillMaster = _BLLBillMaster.GetModel(strBillRecordNo);
                // A payment record is made only when the amount still owed differs from the
                // deposit already held. For example, with a deposit of 100 and a bill of 160, the
                // difference is 60, so a payment is saved. With a bill of exactly 100 no payment
                // is saved, and strRecordNoPay stays "" on every settled slot. The difference can
                // also be negative when the deposit exceeds the bill; that still counts as
                // non-zero and produces a payment record.
                if (info.BillMoney - modelBillMaster.DepositValue != 0)
                {
                    // The payment number is drawn only for a non-zero difference between the bill
                    // amount and the deposit.
                    strRecordNoPay = _BLLRecordType.GetRecordNo((int)HTRecordType.付款记录);
                    info.PayInfo.BillMasterSysID = modelBillMaster.SysID;
                    info.PayInfo.BillRecordNo = strBillRecordNo;
                    info.PayInfo.PayRecordNo = strRecordNoPay;
                    // SavePay gets the caller's PayInfo, now stamped with this bill's ids.
                    _BLLBillPay.SavePay(info.PayInfo);
                }

                // An empty ListVenueBill skips this loop, and the bill is still settled below.
                foreach (SptVenueBillInfo model in info.ListVenueBill)
                {
                    // Every session is marked paid with the same payment record number.
                    model.IsPay = true;
                    model.PayRecordNo = strRecordNoPay;
                    model.Computer = HTGlobalInfo.gsComputer;
                    model.ComputerIP = HTGlobalInfo.gsComputerIP;
                    model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    model.ModifyDay = DateTime.Now;
                    // The bill remark replaces each session's own remark when the session is
                    // updated.
                    model.Remark = info.Remark;
                    // Audit fields are refreshed before the update, so the row shows who settled
                    // it.
                    _BLLVenueBill.Update(model);

                    modelVenueEvt = new SptVenueEvtInfo();
                    modelVenueEvt.SysID = Guid.NewGuid();
                    modelVenueEvt.RowUDTime = DateTime.Now;
                    modelVenueEvt.RowStatus = (int)HTRowStatus.已核;
                    modelVenueEvt.Venue = model.Venue;
                    modelVenueEvt.VenueName = model.VenueName;
                    modelVenueEvt.VenueType = model.VenueType;
                    modelVenueEvt.VenueTypeName = model.VenueTypeName;
                    modelVenueEvt.EvtTime = DateTime.Now;
                    // Only 退场 is logged, because 开场 was logged when the session opened.
                    modelVenueEvt.EvtType = (int)HTVenueEvtType.退场;
                    modelVenueEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelVenueEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelVenueEvt.Computer = HTGlobalInfo.gsComputer;
                    modelVenueEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelVenueEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.CreateDay = DateTime.Now;
                    modelVenueEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueEvt.ModifyDay = DateTime.Now;
                    modelVenueEvt.Remark = model.StartTime.Value.ToString("yyyy-MM-dd HH:mm");
                    _BLLVenueEvt.Add(modelVenueEvt);

                    // If GetModelByValue returns null, the next line throws and the scope rolls
                    // back.
                    modelBillDetail = _BLLBillDetail.GetModelByValue(model.SysID);
                    modelBillDetail.SysApp = model.SysApp;
                    modelBillDetail.AppName = model.AppName;
                    modelBillDetail.RealValue = model.BillValue;
                    modelBillDetail.CostValue = model.BillValue;
                    modelBillDetail.DiscountValue = 0;
                    modelBillDetail.PresentValue = 0;
                    modelBillDetail.RowUDTime = DateTime.Now;
                    modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                    modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDetail.ModifyDay = DateTime.Now;
                    // Each session's detail takes its final values from the session's BillValue.
                    _BLLBillDetail.Update(modelBillDetail);
                }

                // Any deposit still held is written out as an outgoing deposit record. This
                // happens before DepositValue is cleared below, because the amount must be read
                // from the master first. Reversing these two steps would always record an outflow
                // of 0.
                if (modelBillMaster.DepositValue > 0)
                {
                    // The outgoing deposit row is built only when a deposit is held.
                    modelBillDeposit = new BSBillDepositInfo();
                    modelBillDeposit.SysID = Guid.NewGuid();
                    modelBillDeposit.RowStatus = (int)HTRowStatus.已核;
                    modelBillDeposit.RowUDTime = DateTime.Now;
                    modelBillDeposit.Bill = modelBillMaster.SysID;
                    modelBillDeposit.InOutTime = DateTime.Now;
                    // OutMoney takes the whole deposit. A deposit of 100 writes an outflow of 100.
                    modelBillDeposit.OutMoney = modelBillMaster.DepositValue;
                    modelBillDeposit.BillRecordNo = strBillRecordNo;
                    modelBillDeposit.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelBillDeposit.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelBillDeposit.Computer = HTGlobalInfo.gsComputer;
                    modelBillDeposit.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelBillDeposit.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDeposit.CreateDay = DateTime.Now;
                    modelBillDeposit.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelBillDeposit.ModifyDay = DateTime.Now;
                    // The outgoing row has no PayRecordNo. The incoming row from OpenVenue has
                    // one.
                    modelBillDeposit.Remark = "转入营业付款";
                    // The deposit row is written in the same scope as the settlement.
                    _BLLBillDeposit.Add(modelBillDeposit);                    
                }

                // After settlement the master is always 已结账 with no deposit, and its value fields
                // are set from info.BillMoney alone. Discount, present, service and rounding
                // values are reset to 0, whatever the opening recorded.
                modelBillMaster.BillStatus = (int)HTBillStatus.已结账;
                modelBillMaster.DepositValue = 0M;
                // RealValue and CostValue both become info.BillMoney. A bill of 160 records 160,
                // even with a deposit of 100 moved out above.
                modelBillMaster.RealValue = info.BillMoney;
                modelBillMaster.CostValue = info.BillMoney;
                modelBillMaster.DiscountValue = 0;
                modelBillMaster.PresentValue = 0;
                modelBillMaster.ServiceValue = 0;
                modelBillMaster.LowPosValue = 0;
                modelBillMaster.ZeroValue = 0;
                // PayValue is also info.BillMoney, not the amount paid in this call.
                modelBillMaster.PayValue = info.BillMoney;
                modelBillMaster.RunValue = 0;
                // PayBy and PayDay record who settled the bill and when.
                modelBillMaster.PayBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.PayDay = DateTime.Now;
                modelBillMaster.RowUDTime = DateTime.Now;
                modelBillMaster.Computer = HTGlobalInfo.gsComputer;
                modelBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.ModifyDay = DateTime.Now;
                // The master is written last, after all sessions, details and deposit rows.
                _BLLBillMaster.Update(modelBillMaster);

                // One Complete covers the payment, the sessions, the deposit outflow and the
                // master.
                ts.Complete();
            }

            // Returns the bill number that was passed in.
            return strBillRecordNo;
        }

        #region 场馆入场

        /// <summary>
        /// 会员场馆入场
        /// </summary>
        /// <param name="modelVenue"></param>
        /// <param name="modelEmpApp"></param>
        /// <param name="decPayValue"></param>
        /// <param name="strRemark"></param>
        public string VenueIn(SptVenueInfo modelVenue, HREmpAppInfo modelEmpApp, decimal decPayValue, string strRemark)
        {
            // Computed before the scope opens, from the app as reloaded.
            decimal decCashMoney = 0;

            // Drawn inside the scope below, as a new 场馆营业 number for this entry's own bill.
            string strRecordNoBill = "";
            // Stays "" when decPayValue is not positive.
            string strRecordNoPay = "";

            BSBillMasterInfo modelBillMaster = null;
            BSBillDetailInfo modelBillDetail = null;
            BSBillPayInfo modelPay = null;
            SptVenueInOutInfo modelVenueInOut = null;
            HREmpInOutInfo modelEmpInOut = null;

            // The app is reloaded by SysID so the checks and the deduction use stored values
            // rather than the caller's copy. Only its SysID is read from the argument.
            modelEmpApp = _BLLEmpApp.GetModel(modelEmpApp.SysID);
            // The expiry check compares dates only, so an app whose EndDay is today is still
            // accepted.
            if (modelEmpApp.EndDay.Value.Date < DateTime.Now.Date)
            {
                // EndDay must be set. Value on a null EndDay throws in the check above, before
                // this message can appear.
                throw new Exception("会员应用已过期！");
            }
            // Apps of type 记时 skip the balance check, so they can enter even when CurrValue is
            // below the charge. Every other type must hold at least decPayValue.
            if (modelEmpApp.AppType != (int)HTAppType.记时 && modelEmpApp.CurrValue < decPayValue)
            {
                // Only non-记时 apps reach this message.
                throw new Exception("余额不足！");
            }

            decCashMoney = 0M;
            // When the balance is 0 or less, the cash share stays 0; this also avoids dividing by
            // zero. For example, paying 25 from a balance of 100 holding 60 cash gives 15.00 after
            // rounding to 2 places.
            if (modelEmpApp.CurrValue > 0)
            {
                decCashMoney = decPayValue / modelEmpApp.CurrValue * modelEmpApp.CashMoney;
                // GetDecimal is applied with 2, and its result is the CashMoney that the ledger
                // and pay rows record.
                decCashMoney = PelraRiaCalc.GetDecimal(decCashMoney, 2);
            }

            // The entry, the bill and the charge all commit or roll back together.
            using (TransactionScope ts = new TransactionScope())
            {
                // A walk-in entry creates its own bill, which is settled at once.
                strRecordNoBill = _BLLRecordType.GetRecordNo((int)HTRecordType.场馆营业);

                // The entry row's SysID is set here and reused below as the detail's BillValue.
                modelVenueInOut = new SptVenueInOutInfo();
                modelVenueInOut.SysID = Guid.NewGuid();
                modelVenueInOut.RowUDTime = DateTime.Now;
                modelVenueInOut.RowStatus = (int)HTRowStatus.已核;
                modelVenueInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelVenueInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelVenueInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelVenueInOut.CreateDay = DateTime.Now;
                modelVenueInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelVenueInOut.ModifyDay = DateTime.Now;
                modelVenueInOut.Venue = modelVenue.SysID;
                modelVenueInOut.VenueName = modelVenue.VenueName;
                modelVenueInOut.VenueType = modelVenue.VenueType;
                modelVenueInOut.VenueTypeName = modelVenue.VenueTypeName;
                // The entry time is the moment of writing.
                modelVenueInOut.InOutTime = DateTime.Now;
                modelVenueInOut.InOutType = (int)HTVenueInOutType.入场;
                // The entry row points at the member app and keeps the charge in ItemNum, so the
                // entry can be traced to the card.
                modelVenueInOut.ItemType = (int)HTVenueItemType.会员应用;
                modelVenueInOut.ItemValue = modelEmpApp.SysID;
                modelVenueInOut.ItemDesp1 = modelEmpApp.EmpNo;
                modelVenueInOut.ItemDesp2 = modelEmpApp.AppName;
                // ItemNum keeps the charge even when it is 0.
                modelVenueInOut.ItemNum = decPayValue;
                modelVenueInOut.BillRecordNo = strRecordNoBill;
                modelVenueInOut.Remark = strRemark;
                // The entry row is added first in the scope.
                _BLLVenueInOut.Add(modelVenueInOut);

                modelBillMaster = new BSBillMasterInfo();
                modelBillMaster.SysID = Guid.NewGuid();
                modelBillMaster.RowStatus = (int)HTRowStatus.已核;
                modelBillMaster.RowUDTime = DateTime.Now;
                modelBillMaster.RecordNo = strRecordNoBill;
                modelBillMaster.BillClass = (int)HTBillClass.营业单;
                // The walk-in master has no RealValue or PayValue. The amount is kept on the
                // detail and pay rows.
                modelBillMaster.BillStatus = (int)HTBillStatus.已结账;
                modelBillMaster.BillBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.BillDay = DateTime.Now;
                modelBillMaster.PayBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.PayDay = DateTime.Now;
                modelBillMaster.RecordPrintNo = ((int)HTRecordPrint.营业单).ToString();
                modelBillMaster.RecordPrintNum = 1;
                modelBillMaster.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelBillMaster.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelBillMaster.Computer = HTGlobalInfo.gsComputer;
                modelBillMaster.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillMaster.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.CreateDay = DateTime.Now;
                modelBillMaster.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillMaster.ModifyDay = DateTime.Now;
                // The caller's remark is copied to the entry, the master and the detail.
                modelBillMaster.Remark = strRemark;
                // The master goes in before the detail and pay rows that point at its SysID.
                _BLLBillMaster.Add(modelBillMaster);

                modelBillDetail = new BSBillDetailInfo();
                modelBillDetail.SysID = Guid.NewGuid();
                modelBillDetail.RowStatus = (int)HTRowStatus.已核;
                modelBillDetail.RowUDTime = DateTime.Now;
                modelBillDetail.Bill = modelBillMaster.SysID;
                modelBillDetail.BillRecordNo = strRecordNoBill;
                modelBillDetail.BillTime = DateTime.Now;
                modelBillDetail.BillType = (int)HTBillType.场馆入场;
                // The detail points at the entry row rather than a court session.
                modelBillDetail.BillValue = modelVenueInOut.SysID;
                // BillInfo is "入场  " followed by the member's EmpNoName.
                modelBillDetail.BillInfo = "入场  " + modelEmpApp.EmpNoName;
                modelBillDetail.SysApp = modelEmpApp.SysApp;
                modelBillDetail.AppName = modelEmpApp.AppName;
                // RealValue and CostValue both equal the charge, with no discount or present
                // value.
                modelBillDetail.RealValue = decPayValue;
                modelBillDetail.CostValue = decPayValue;
                modelBillDetail.DiscountValue = 0;
                modelBillDetail.PresentValue = 0;
                modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillDetail.CreateDay = DateTime.Now;
                modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillDetail.ModifyDay = DateTime.Now;
                modelBillDetail.Remark = strRemark;
                // The detail is written whether or not a charge follows.
                _BLLBillDetail.Add(modelBillDetail);

                // A charge of 0 records the entry and the bill but makes no card ledger row,
                // deduction or payment.
                if (decPayValue > 0)
                {
                    // The payment number is drawn only for a positive charge.
                    strRecordNoPay = _BLLRecordType.GetRecordNo((int)HTRecordType.付款记录);

                    // One ledger row records this entry's deduction.
                    modelEmpInOut = new HREmpInOutInfo();
                    modelEmpInOut.SysID = Guid.NewGuid();
                    modelEmpInOut.RowStatus = (int)HTRowStatus.已核;
                    modelEmpInOut.RowUDTime = DateTime.Now;
                    modelEmpInOut.Emp = modelEmpApp.Emp;
                    modelEmpInOut.EmpNo = modelEmpApp.EmpNo;
                    modelEmpInOut.EmpName = modelEmpApp.EmpName;
                    modelEmpInOut.SysApp = modelEmpApp.SysApp;
                    modelEmpInOut.AppName = modelEmpApp.AppName;
                    modelEmpInOut.AppType = modelEmpApp.AppType;
                    modelEmpInOut.InOutType = (int)HTEmpInOutType.消费;
                    modelEmpInOut.InOutTime = DateTime.Now;
                    // The before values are read from the reloaded app before it changes.
                    modelEmpInOut.ValueBefore = modelEmpApp.CurrValue;
                    modelEmpInOut.EndDayBefore = modelEmpApp.EndDay;
                    modelEmpInOut.UseNumBefore = modelEmpApp.UseNum;
                    modelEmpInOut.OutValue = decPayValue;
                    modelEmpInOut.ValueAfter = modelEmpApp.CurrValue - decPayValue;
                    modelEmpInOut.EndDayAfter = modelEmpApp.EndDay;
                    modelEmpInOut.UseNumAfter = modelEmpApp.UseNum + 1;
                    modelEmpInOut.BillRecordNo = strRecordNoBill;
                    modelEmpInOut.PayRecordNo = strRecordNoPay;
                    // The ledger's cash share is the value returned by GetDecimal above.
                    modelEmpInOut.CashMoney = decCashMoney;
                    modelEmpInOut.CheckBy = HTGlobalInfo.gsOprtNoName;
                    modelEmpInOut.IsActive = true;
                    modelEmpInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelEmpInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelEmpInOut.Computer = HTGlobalInfo.gsComputer;
                    modelEmpInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelEmpInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelEmpInOut.CreateDay = DateTime.Now;
                    modelEmpInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelEmpInOut.ModifyDay = DateTime.Now;
                    // The ledger row is added before the app is changed.
                    _BLLEmpInOut.Add(modelEmpInOut);

                    modelEmpApp.UseNum++;
                    // CurrValue falls by the charge.
                    modelEmpApp.CurrValue -= decPayValue;
                    modelEmpApp.TotalOutValue += decPayValue;
                    modelEmpApp.CashMoney -= decCashMoney;
                    modelEmpApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelEmpApp.ModifyDay = DateTime.Now;
                    modelEmpApp.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelEmpApp.Computer = HTGlobalInfo.gsComputer;
                    modelEmpApp.ComputerIP = HTGlobalInfo.gsComputerIP;
                    // The app update joins the same scope as the entry and the bill.
                    _BLLEmpApp.Update(modelEmpApp);

                    modelPay = new BSBillPayInfo();
                    modelPay.SysID = Guid.NewGuid();
                    modelPay.RowStatus = (int)HTRowStatus.已核;
                    modelPay.RowUDTime = DateTime.Now;
                    modelPay.PayTime = DateTime.Now;
                    // PayMode is the member-card mode id from the globals.
                    modelPay.PayMode = Guid.Parse(HTGlobalInfo.gsPayModeEmpCardSysID);
                    modelPay.PayModeName = "会员卡";
                    modelPay.Emp = modelEmpApp.Emp;
                    modelPay.EmpNo = modelEmpApp.EmpNo;
                    modelPay.EmpName = modelEmpApp.EmpName;
                    modelPay.SysApp = modelEmpApp.SysApp;
                    modelPay.AppName = modelEmpApp.AppName;
                    modelPay.PayValue = decPayValue;
                    modelPay.ChargeValue = 0;
                    modelPay.RealValue = decPayValue;
                    modelPay.PayRate = 1;
                    modelPay.CostValue = decPayValue;
                    modelPay.CashMoney = decCashMoney;
                    modelPay.Bill = modelBillMaster.SysID;
                    modelPay.BillRecordNo = strRecordNoBill;
                    modelPay.RecordNo = strRecordNoPay;
                    // EmpInOut links the payment to the ledger row above.
                    modelPay.EmpInOut = modelEmpInOut.SysID;
                    modelPay.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelPay.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelPay.Computer = HTGlobalInfo.gsComputer;
                    modelPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelPay.CreateDay = DateTime.Now;
                    modelPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelPay.ModifyDay = DateTime.Now;
                    // The pay row is the last write of the charge step.
                    _BLLBillPay.Add(modelPay);
                }

                // One Complete covers the entry, the bill and any charge.
                ts.Complete();
            }

            // Returns the new bill number.
            return strRecordNoBill;
        }

        /// <summary>
        /// 会员场馆入场
        /// </summary>
        /// <param name="modelVenue"></param>
        /// <param name="modelEmpApp"></param>
        /// <param name="decPayValue"></param>
        /// <param name="strRemark"></param>
        public string VenueIn(BSBillMasterInfo modelBillMaster, SptVenueInfo modelVenue, HREmpAppInfo modelEmpApp, decimal decPayValue, string strRemark)
        {
            // Computed before the scope opens, from the app as reloaded.
            decimal decCashMoney = 0;

            // This overload adds the entry to an existing bill, so no new bill number or master is
            // created. The master is not updated here.
            string strRecordNoBill = modelBillMaster.RecordNo;
            // Stays "" when decPayValue is not positive.
            string strRecordNoPay = "";

            BSBillDetailInfo modelBillDetail = null;
            BSBillPayInfo modelPay = null;
            SptVenueInOutInfo modelVenueInOut = null;
            HREmpInOutInfo modelEmpInOut = null;

            // The app is reloaded by SysID first, so the expiry and balance checks run on stored
            // values.
            modelEmpApp = _BLLEmpApp.GetModel(modelEmpApp.SysID);
            // EndDay must be set. Value on a null EndDay throws here.
            if (modelEmpApp.EndDay.Value.Date < DateTime.Now.Date)
            {
                throw new Exception("会员应用已过期！");
            }
            // 记时 apps skip the balance check here as well.
            if (modelEmpApp.AppType != (int)HTAppType.记时 && modelEmpApp.CurrValue < decPayValue)
            {
                throw new Exception("余额不足！");
            }

            // Starts at 0 and is replaced only for a positive balance.
            decCashMoney = 0M;
            // The same proportional cash share as the other entry overload applies, rounded to 2
            // places. A zero or negative balance gives a share of 0.
            if (modelEmpApp.CurrValue > 0)
            {
                // Paying 10 from a balance of 50 holding 20 cash gives 4.
                decCashMoney = decPayValue / modelEmpApp.CurrValue * modelEmpApp.CashMoney;
                // GetDecimal is applied with 2, as in the first overload.
                decCashMoney = PelraRiaCalc.GetDecimal(decCashMoney, 2);
            }

            // The entry, the detail and any charge commit or roll back together.
            using (TransactionScope ts = new TransactionScope())
            {
                // The entry row's SysID becomes the detail's BillValue below.
                modelVenueInOut = new SptVenueInOutInfo();
                modelVenueInOut.SysID = Guid.NewGuid();
                modelVenueInOut.RowUDTime = DateTime.Now;
                modelVenueInOut.RowStatus = (int)HTRowStatus.已核;
                modelVenueInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelVenueInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelVenueInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelVenueInOut.CreateDay = DateTime.Now;
                modelVenueInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelVenueInOut.ModifyDay = DateTime.Now;
                modelVenueInOut.Venue = modelVenue.SysID;
                modelVenueInOut.VenueName = modelVenue.VenueName;
                modelVenueInOut.VenueType = modelVenue.VenueType;
                modelVenueInOut.VenueTypeName = modelVenue.VenueTypeName;
                modelVenueInOut.InOutTime = DateTime.Now;
                modelVenueInOut.InOutType = (int)HTVenueInOutType.入场;
                modelVenueInOut.ItemType = (int)HTVenueItemType.会员应用;
                modelVenueInOut.ItemValue = modelEmpApp.SysID;
                modelVenueInOut.ItemDesp1 = modelEmpApp.EmpNo;
                modelVenueInOut.ItemDesp2 = modelEmpApp.AppName;
                modelVenueInOut.ItemNum = decPayValue;
                // The entry row takes the passed bill's record number.
                modelVenueInOut.BillRecordNo = strRecordNoBill;
                modelVenueInOut.Remark = strRemark;
                // The entry row is added first in the scope.
                _BLLVenueInOut.Add(modelVenueInOut);

                modelBillDetail = new BSBillDetailInfo();
                modelBillDetail.SysID = Guid.NewGuid();
                modelBillDetail.RowStatus = (int)HTRowStatus.已核;
                modelBillDetail.RowUDTime = DateTime.Now;
                // The detail is attached to the passed master's SysID.
                modelBillDetail.Bill = modelBillMaster.SysID;
                modelBillDetail.BillRecordNo = strRecordNoBill;
                modelBillDetail.BillTime = DateTime.Now;
                // BillType 场馆入场 marks an entry line, as opposed to a court session line.
                modelBillDetail.BillType = (int)HTBillType.场馆入场;
                modelBillDetail.BillValue = modelVenueInOut.SysID;
                modelBillDetail.BillInfo = "入场  " + modelEmpApp.EmpNoName;
                modelBillDetail.SysApp = modelEmpApp.SysApp;
                modelBillDetail.AppName = modelEmpApp.AppName;
                modelBillDetail.RealValue = decPayValue;
                modelBillDetail.CostValue = decPayValue;
                modelBillDetail.DiscountValue = 0;
                modelBillDetail.PresentValue = 0;
                modelBillDetail.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelBillDetail.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelBillDetail.Computer = HTGlobalInfo.gsComputer;
                modelBillDetail.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelBillDetail.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelBillDetail.CreateDay = DateTime.Now;
                modelBillDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelBillDetail.ModifyDay = DateTime.Now;
                modelBillDetail.Remark = strRemark;
                // The detail is written whether or not a charge follows.
                _BLLBillDetail.Add(modelBillDetail);

                // A charge of 0 adds only the entry row and the detail to the bill.
                if (decPayValue > 0)
                {
                    // The payment number is drawn only for a positive charge.
                    strRecordNoPay = _BLLRecordType.GetRecordNo((int)HTRecordType.付款记录);

                    // One ledger row records this entry's deduction, against the passed bill's
                    // number.
                    modelEmpInOut = new HREmpInOutInfo();
                    modelEmpInOut.SysID = Guid.NewGuid();
                    modelEmpInOut.RowStatus = (int)HTRowStatus.已核;
                    modelEmpInOut.RowUDTime = DateTime.Now;
                    modelEmpInOut.Emp = modelEmpApp.Emp;
                    modelEmpInOut.EmpNo = modelEmpApp.EmpNo;
                    modelEmpInOut.EmpName = modelEmpApp.EmpName;
                    modelEmpInOut.SysApp = modelEmpApp.SysApp;
                    modelEmpInOut.AppName = modelEmpApp.AppName;
                    modelEmpInOut.AppType = modelEmpApp.AppType;
                    modelEmpInOut.InOutType = (int)HTEmpInOutType.消费;
                    modelEmpInOut.InOutTime = DateTime.Now;
                    modelEmpInOut.ValueBefore = modelEmpApp.CurrValue;
                    modelEmpInOut.EndDayBefore = modelEmpApp.EndDay;
                    modelEmpInOut.UseNumBefore = modelEmpApp.UseNum;
                    modelEmpInOut.OutValue = decPayValue;
                    // ValueAfter is the reloaded balance minus the charge. A balance of 50 with a
                    // charge of 10 records 40.
                    modelEmpInOut.ValueAfter = modelEmpApp.CurrValue - decPayValue;
                    modelEmpInOut.EndDayAfter = modelEmpApp.EndDay;
                    modelEmpInOut.UseNumAfter = modelEmpApp.UseNum + 1;
                    modelEmpInOut.BillRecordNo = strRecordNoBill;
                    modelEmpInOut.PayRecordNo = strRecordNoPay;
                    modelEmpInOut.CashMoney = decCashMoney;
                    modelEmpInOut.CheckBy = HTGlobalInfo.gsOprtNoName;
                    modelEmpInOut.IsActive = true;
                    modelEmpInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelEmpInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelEmpInOut.Computer = HTGlobalInfo.gsComputer;
                    modelEmpInOut.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelEmpInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelEmpInOut.CreateDay = DateTime.Now;
                    modelEmpInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelEmpInOut.ModifyDay = DateTime.Now;
                    // The ledger row is added before the app is changed.
                    _BLLEmpInOut.Add(modelEmpInOut);

                    modelEmpApp.UseNum++;
                    modelEmpApp.CurrValue -= decPayValue;
                    modelEmpApp.TotalOutValue += decPayValue;
                    modelEmpApp.CashMoney -= decCashMoney;
                    modelEmpApp.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelEmpApp.ModifyDay = DateTime.Now;
                    modelEmpApp.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelEmpApp.Computer = HTGlobalInfo.gsComputer;
                    modelEmpApp.ComputerIP = HTGlobalInfo.gsComputerIP;
                    // The app update joins the same scope as the entry and the detail.
                    _BLLEmpApp.Update(modelEmpApp);

                    modelPay = new BSBillPayInfo();
                    modelPay.SysID = Guid.NewGuid();
                    modelPay.RowStatus = (int)HTRowStatus.已核;
                    modelPay.RowUDTime = DateTime.Now;
                    modelPay.PayTime = DateTime.Now;
                    // PayMode is the member-card mode id from the globals.
                    modelPay.PayMode = Guid.Parse(HTGlobalInfo.gsPayModeEmpCardSysID);
                    modelPay.PayModeName = "会员卡";
                    modelPay.Emp = modelEmpApp.Emp;
                    modelPay.EmpNo = modelEmpApp.EmpNo;
                    modelPay.EmpName = modelEmpApp.EmpName;
                    modelPay.SysApp = modelEmpApp.SysApp;
                    modelPay.AppName = modelEmpApp.AppName;
                    modelPay.PayValue = decPayValue;
                    modelPay.ChargeValue = 0;
                    modelPay.RealValue = decPayValue;
                    modelPay.PayRate = 1;
                    modelPay.CostValue = decPayValue;
                    modelPay.CashMoney = decCashMoney;
                    // The pay row also points at the passed master.
                    modelPay.Bill = modelBillMaster.SysID;
                    modelPay.BillRecordNo = strRecordNoBill;
                    modelPay.RecordNo = strRecordNoPay;
                    modelPay.EmpInOut = modelEmpInOut.SysID;
                    modelPay.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelPay.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                    modelPay.Computer = HTGlobalInfo.gsComputer;
                    modelPay.ComputerIP = HTGlobalInfo.gsComputerIP;
                    modelPay.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelPay.CreateDay = DateTime.Now;
                    modelPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelPay.ModifyDay = DateTime.Now;
                    // The pay row is the last write of the charge step.
                    _BLLBillPay.Add(modelPay);
                }

                // One Complete covers the entry, the detail and any charge.
                ts.Complete();
            }

            // Returns the passed bill's record number unchanged.
            return strRecordNoBill;
        }

        #endregion

        /// <summary>
        /// 会员场馆授权
        /// </summary>
        /// <param name="listModel"></param>
        public void Grant(List<SptVenueGrantInfo> listModel)
        {
            // Every grant is checked and added in one scope. A failure in any grant rolls back all
            // of them.
            using (TransactionScope ts = new TransactionScope())
            {
                // An empty list completes an empty scope and changes nothing.
                foreach (SptVenueGrantInfo model in listModel)
                {
                    // The check runs before each insert, so a rejected grant stops the loop before
                    // it is added.
                    _BLLVenueGrant.Check(model);
                    // Add runs only after Check returns. Any value Check returns is not used here.
                    _BLLVenueGrant.Add(model);
                }

                // All grants commit together only after every Check and Add has succeeded.
                ts.Complete();
            }
        }

        #endregion

    }
}
