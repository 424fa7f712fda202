/*
 * Handles a card number or code presented at a venue gate device. VenuePos finds the gate by
 * device IP address and port. It then works out whether the number is a temporary venue grant, an
 * employee QR code or card, a hand card, or a ticket or voucher, and checks its status and dates.
 * For an accepted card it walks the venue positions configured for the gate's venue type and
 * consumes the first entitlement that fits: hand-card grant uses, an employee project balance,
 * training sessions, or a ticket. It writes one in/out record plus the related updates inside a
 * TransactionScope and reports the outcome as a VenuePosStatus code in the returned VenuePosInfo.
 * The service is a lazily created singleton that holds the business-layer singletons it calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.Global;


#region using 数据业务相关命名空间

using MIROVIA.BLL;
using MIROVIA.Model;
using System.Transactions;
using MIROVIA.Fun;

#endregion
namespace MIROVIA.Service
{
    /// <summary>
    /// SVRVenuePos - 场地出入
    /// </summary>
    public class SVRVenuePos
    {
        #region 获取服务器对象

        /// <summary>
        /// 获取服务器对象
        /// </summary>
        public static SVRVenuePos GetInstance()
        {// 单态模式，确保仅仅有一个对象被实例化
            // Double-checked locking: the outer null test avoids taking the lock once the instance
            // exists, and the inner test stops two threads that both passed the outer test from
            // each creating an object.
            if (_SVRObject == null)
            {
                lock (_objLock)
                {
                    // Tested again inside the lock because another thread may have created the
                    // instance while this one was waiting.
                    if (_SVRObject == null)
                    {// 服务器默认请求类型：有状态服务
                        _SVRObject = new SVRVenuePos();
                    }
                }
            }
            return _SVRObject;
        }
        /// <summary>
        /// The single lazily created instance handed out by GetInstance; it stays null until the
        /// first call.
        /// </summary>
        private static SVRVenuePos _SVRObject = null;
        /// <summary>
        /// Lock object used only while the single instance is being created.
        /// </summary>
        private static object _objLock = new object();

        /// <summary>
        /// Private so that GetInstance is the only way to obtain an object. The business-layer
        /// fields are initialised when this constructor runs, so they are fetched once, together
        /// with the single instance.
        /// </summary>
        private SVRVenuePos()
        {
        }

        #endregion

        #region 获取业务对象

        // 场地出入点
        BLLSptVenueEntry _BLLVenueEntry = BLLSptVenueEntry.GetInstance();
        // 场地出入位置
        BLLSptVenuePos _BLLVenuePos = BLLSptVenuePos.GetInstance();
        // 场地出入记录
        BLLSptVenueInOut _BLLVenueInOut = BLLSptVenueInOut.GetInstance();
        // 场地准入记录
        BLLSptVenueGrant _BLLVenueGrant = BLLSptVenueGrant.GetInstance();
        // 场地手牌
        BLLSptHandCard _BLLHandCard = BLLSptHandCard.GetInstance();
        // 场地准入记录
        BLLSptHandCardGrant _BLLHandCardGrant = BLLSptHandCardGrant.GetInstance();
        // 场地卡片事件
        BLLSptHandCardEvt _BLLHandCardEvt = BLLSptHandCardEvt.GetInstance();
        // 员工
        BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
        // 码牌
        BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();
        // 员工项目
        BLLHREmpApp _BLLEmpApp = BLLHREmpApp.GetInstance();
        // 员工收支
        BLLHREmpInOut _BLLEmpInOut = BLLHREmpInOut.GetInstance();
        // 培训预约
        BLLTRTrainSign _BLLTrainSign = BLLTRTrainSign.GetInstance();
        // 培训报到
        BLLTRTrainReg _BLLTrainReg = BLLTRTrainReg.GetInstance();
        // 门票
        BLLTKTicket _BLLTicket = BLLTKTicket.GetInstance();
        // 门票出售记录
        BLLTKTicketBill _BLLTicketBill = BLLTKTicketBill.GetInstance();
        // 门票出售记录
        BLLTKTicketVoucherDetail _BLLTicketVoucherDetail = BLLTKTicketVoucherDetail.GetInstance();
        // 编号
        BLLGLRecordType _BLLRecordType = BLLGLRecordType.GetInstance();
        // 账单
        BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();
        // 账单项目
        BLLBSBillDetail _BLLBillDetail = BLLBSBillDetail.GetInstance();
        // 账单支付
        BLLBSBillPay _BLLBillPay = BLLBSBillPay.GetInstance();

        #endregion

        #region 服务器端函数：业务操作

        /// <summary>
        /// 场地出入
        /// </summary>
        /// <param name="strDevIPAddr">设备端IP地址</param>
        /// <param name="nDevPort">设备端口</param>
        /// <param name="strCardNo">卡片条码/二维码</param>
        /// <returns>出入情况</returns>
        public VenuePosInfo VenuePos(string strDevIPAddr, int nDevPort, string strCardNo)
        {
            // Returned on every path. Status is set on each of them, while the other fields are
            // filled only by the branch that produced the result, so callers should read Status
            // first.
            VenuePosInfo modelResult = new VenuePosInfo();
            // 一：场地出入点检查
            SptVenueEntryInfo modelEntry = _BLLVenueEntry.GetModel(strDevIPAddr, nDevPort);
            // The gate is identified by the pair of device IP address and port. When no entry is
            // configured for that pair, nothing else is checked and NoDev is returned.
            if (modelEntry == null)
            {
                modelResult.Status = (int)VenuePosStatus.NoDev;
                return modelResult;
            }
            // At most one of these flags becomes true, because each later lookup runs only when
            // the earlier ones failed. The flag that is set decides which permission check and
            // which kinds of venue position apply.
            bool bIsHandCard = false;
            bool bIsEmp = false;
            bool bIsTicket = false;
            // 二：场地卡片
            // 2.1 卡类型判断
            HREmpCardInfo modelEmpCard = null;
            HREmpInfo modelEmp = null;
            SptHandCardInfo modelHandCard = null;
            SptHandCardEvtInfo modelHandCardEvt = null;
            HREmpAppInfo modelEmpAppInfo = null;
            HREmpInOutInfo modelEmpInOutInfo = null;
            TKTicketVoucherDetailInfo modelTicketVoucherDetail = null;
            TKTicketBillInfo modelTicketBill = null;
            TKTicketInfo modelTicket = null;
            BSBillMasterInfo modelBillMasterInfo = null;
            BSBillDetailInfo modelBillDetailInfo = null;
            BSBillPayInfo modelBillPayInfo = null;
            // Filled only in the training-course branch, where it becomes the record number of the
            // new training registration.
            string strRecordNo = "";
            // One in/out record is prepared up front with the gate, venue, time and operator
            // fields. Each successful branch fills in the Item* fields and adds the record once
            // before returning, so its SysID is also the id that bills, registrations and tickets
            // link to.
            SptVenueInOutInfo modelVenueInOut = new SptVenueInOutInfo();
            modelVenueInOut.SysID = Guid.NewGuid();
            modelVenueInOut.RowUDTime = DateTime.Now;
            modelVenueInOut.RowStatus = (int)HTRowStatus.ES_Save;
            modelVenueInOut.Venue = modelEntry.Venue;
            modelVenueInOut.VenueName = modelEntry.VenueName;
            modelVenueInOut.VenueType = modelEntry.VenueType;
            modelVenueInOut.VenueTypeName = modelEntry.VenueTypeName;
            modelVenueInOut.Entry = modelEntry.SysID;
            modelVenueInOut.EntryName = modelEntry.EntryName;
            // Each of these stamps calls DateTime.Now separately, so the times may differ by a few
            // ticks.
            modelVenueInOut.InOutTime = DateTime.Now;
            // The direction stored on the record is the gate's InOutType. It is the value the
            // PosLimit counts below are taken with.
            modelVenueInOut.InOutType = modelEntry.InOutType;
            // Part and Shop are parsed from global strings. Guid.Parse throws if those settings
            // are not valid GUID text, which ends the call before any check is made.
            modelVenueInOut.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            modelVenueInOut.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
            modelVenueInOut.CreateBy = HTGlobalInfo.gsOprtNoName;
            modelVenueInOut.CreateDay = DateTime.Now;
            modelVenueInOut.ModifyBy = HTGlobalInfo.gsOprtNoName;
            modelVenueInOut.ModifyDay = DateTime.Now;
            // These lists stay null unless the matching permission step loads them. Later code
            // reads them only behind the same bIsHandCard or bIsEmp test.
            List<SptHandCardGrantInfo> lstHandCardGrantCanUse = null;
            List<HREmpAppInfo> lstEmpAppCanUse = null;
            List<TRTrainSignInfo> lstTrainSignCanUse = null;
            List<TRTrainRegInfo> lstTrainRegCanUse = null;
            // 2.2 临场准入
            List<SptVenueGrantInfo> lstVenueGrant = _BLLVenueGrant.GetModelListByVenueItemNo(modelEntry.Venue, strCardNo);
            // Grants are tried in list order. A grant is skipped when its allowance for this
            // direction is used up, or when its in or out venue type differs from the gate's use
            // type. The first grant that passes is consumed.
            foreach (SptVenueGrantInfo modelVenueGrant in lstVenueGrant)
            {
                if (modelEntry.InOutType == (int)HTVenueInOutType.VIT_In)
                {// 入场
                    // Example: AllowInNum 2 with UseInNum 2 leaves no entries, so the grant is
                    // skipped; with UseInNum 1 it passes and the count becomes 2.
                    if (modelVenueGrant.AllowInNum <= modelVenueGrant.UseInNum || modelEntry.UseType != modelVenueGrant.VenueInType)
                        continue;
                    // The count is raised in memory before the transaction so that the exhaustion
                    // test inside the scope sees the new value.
                    modelVenueGrant.UseInNum++;
                    modelVenueGrant.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueGrant.ModifyDay = DateTime.Now;
                }
                else
                {// 出场
                    if (modelVenueGrant.AllowOutNum <= modelVenueGrant.UseOutNum || modelEntry.UseType != modelVenueGrant.VenueOutType)
                        continue;
                    modelVenueGrant.UseOutNum++;
                    modelVenueGrant.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelVenueGrant.ModifyDay = DateTime.Now;
                }
                // The in/out record insert and the grant update run inside one TransactionScope.
                // Complete is reached only after both calls return, so a throw from either leaves
                // the scope uncompleted.
                using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
                {
                    modelVenueInOut.ItemType = (int)HTVenueItemType.VIT_VenueGrant;
                    modelVenueInOut.ItemValue = modelVenueGrant.SysID;
                    modelVenueInOut.ItemDesp1 = modelVenueGrant.ItemNo;
                    modelVenueInOut.ItemDesp2 = modelVenueGrant.ItemDesp2;
                    modelVenueInOut.ItemNum = 0;
                    _BLLVenueInOut.Add(modelVenueInOut);
                    // The grant is deactivated only when both allowances are used up. Example:
                    // AllowInNum 1/UseInNum 1 with AllowOutNum 1/UseOutNum 0 stays active until
                    // the exit is recorded.
                    if (modelVenueGrant.AllowInNum == modelVenueGrant.UseInNum && modelVenueGrant.AllowOutNum == modelVenueGrant.UseOutNum)
                        modelVenueGrant.IsActive = false;
                    _BLLVenueGrant.Update(modelVenueGrant);
                    tran.Complete();
                }
                // Temporary grants return at once with a fixed card name. No employee, hand card,
                // ticket or venue position checks are made.
                modelResult.Status = (int)VenuePosStatus.OK_VenueGrant;
                modelResult.CardName = "临时准入";
                return modelResult;
            }
            // 2.3 员工准入
            try
            {
                // An employee QR code is tried first. Any exception from the lookup is treated as
                // "not found", so the card lookups still run.
                modelEmp = _BLLEmp.GetModelByQRCode(strCardNo);
            }
            catch
            {
                modelEmp = null;
            }
            // An employee found by QR code is accepted here without the card status, card date,
            // employee status and employee date checks that are applied to employee cards below.
            if (modelEmp != null)
            {
                bIsEmp = true;
            }            
            if (!bIsEmp)
            {
                // Only a number that is not an employee QR code is looked up as an employee card.
                modelEmpCard = _BLLEmpCard.GetModelByCardInfo(strCardNo, false);
                if (modelEmpCard != null)
                {
                    // Any card status other than normal is rejected with CardErr before the dates
                    // are considered.
                    if (modelEmpCard.CardStatus != (int)HTCardStatus.HCST_Normal)
                    {//卡片停用  6 卡片类型不符
                        modelResult.Status = (int)VenuePosStatus.CardErr; //卡片停用
                        return modelResult;
                    }
                    // Cards flagged IsFollowEmpDay skip their own start and end dates and rely
                    // only on the employee's dates, which are checked next.
                    if (!modelEmpCard.IsFollowEmpDay)
                    {
                        //日期检查
                        if (modelEmpCard.StartDay.Value.Date > DateTime.Now.Date)
                        {//卡片未生效
                            modelResult.Status = (int)VenuePosStatus.CardErr; //卡片未生效
                            return modelResult;
                        }
                        if (modelEmpCard.EndDay.Value.Date < DateTime.Now.Date)
                        {//卡片已失效
                            modelResult.Status = (int)VenuePosStatus.CardErr; //卡片已失效
                            return modelResult;
                        }
                    }
                    //员工检查
                    modelEmp = _BLLEmp.GetModel(modelEmpCard.Emp);
                    // The card's owner must be in normal status and within StartDay to EndDay by
                    // calendar day. Each failure returns EmpErr, without distinguishing the
                    // reason.
                    if (modelEmp.EmpStatus != (int)HTEmpStatus.HES_Normal)
                    {//员工停用  3:员工类型不符
                        modelResult.Status = (int)VenuePosStatus.EmpErr;
                        return modelResult;
                    }
                    //日期检查
                    if (modelEmp.StartDay.Value.Date > DateTime.Now.Date)
                    {//员工未生效
                        modelResult.Status = (int)VenuePosStatus.EmpErr;
                        return modelResult;
                    }
                    if (modelEmp.EndDay.Value.Date < DateTime.Now.Date)
                    {//员工已离职
                        modelResult.Status = (int)VenuePosStatus.EmpErr;
                        return modelResult;
                    }
                    // The number is treated as an employee only after every card and employee
                    // check has passed.
                    bIsEmp = true;
                }
            }
            // 2.4 场地手牌准入
            if (!bIsEmp)
            {
                // Hand cards are looked up only for numbers that matched no employee. A hand card
                // in any status other than normal returns HandCardErr.
                modelHandCard = _BLLHandCard.GetModelByCardInfo(strCardNo);
                if (modelHandCard != null)
                {
                    if (modelHandCard.CardStatus != (int)HTHandCardStatus.HCST_Normal)
                    {//卡片停用
                        modelResult.Status = (int)VenuePosStatus.HandCardErr; //卡片停用
                        return modelResult;
                    }
                    bIsHandCard = true;
                }
            }
            // 2.5 门票准入
            if (!bIsHandCard && !bIsEmp)
            {
                // Tickets are looked up only when the number is neither an employee nor a hand
                // card. A sold ticket bill is tried before a voucher detail.
                modelTicketBill = _BLLTicketBill.GetModelByTicketNo(strCardNo);
                if (modelTicketBill != null)
                {
                    //日期检查
                    if (modelTicketBill.UseTime == null && modelTicketBill.EndDay.Value.Date >= DateTime.Now.Date)
                    {//门票可用
                    }
                    else
                    {
                        modelResult.Status = (int)VenuePosStatus.TicketUse;
                        modelResult.TicketName = modelTicketBill.TicketName;
                        modelResult.TicketNo = modelTicketBill.TicketNo;
                        return modelResult;
                    }
                    bIsTicket = true;
                }

                // Voucher details are consulted only when no ticket bill carries this number.
                if (!bIsTicket)
                {
                    modelTicketVoucherDetail = _BLLTicketVoucherDetail.GetModelByTicketNo(strCardNo);
                    if (modelTicketVoucherDetail != null)
                    {
                        //日期检查
                        if (!modelTicketVoucherDetail.IsUse && modelTicketVoucherDetail.IsActive && modelTicketVoucherDetail.EndDay.Value.Date >= DateTime.Now.Date)
                        {//门票可用
                        }
                        else
                        {
                            modelResult.Status = (int)VenuePosStatus.TicketUse;
                            modelResult.TicketName = modelTicketVoucherDetail.TicketName;
                            modelResult.TicketNo = modelTicketVoucherDetail.TicketNo;
                            return modelResult;
                        }
                        bIsTicket = true;
                    }
                }
            }
            // The number matched nothing: not a temporary grant, employee, hand card or ticket, so
            // NoCard is returned.
            if (!bIsHandCard && !bIsEmp && !bIsTicket)
            {//不是人员卡片：   0 非法卡
                modelResult.Status = (int)VenuePosStatus.NoCard;
                return modelResult;
            }
            // 2.5 场地手牌卡片检查
            if (bIsHandCard && modelHandCard.CardTypeName.Contains("单次卡"))
            {// 单次手牌由起始设备受理
                if (nDevPort == (int)DevCardType.SwingCard)
                {
                    modelResult.Status = (int)VenuePosStatus.PlaceEatingCard;
                    return modelResult;
                }
            }
            else
            {// 非单次手牌在结束设备受理
                // Every other accepted card, including employees and tickets, is refused at the
                // EatingCard device with PlaceSwingCard. Port values equal to neither member pass
                // both tests.
                if (nDevPort == (int)DevCardType.EatingCard)
                {
                    modelResult.Status = (int)VenuePosStatus.PlaceSwingCard;
                    return modelResult;
                }
            }
            // 三：场地权限检查
            // 3.1 手牌权限检查
            if (bIsHandCard)
            {
                // A hand card needs at least one grant for this venue and card number; an empty
                // list returns Disable. Tickets have no permission step and go straight to the
                // venue positions.
                lstHandCardGrantCanUse = _BLLHandCardGrant.GetModelListByVenueCard(modelEntry.Venue, strCardNo);
                if (lstHandCardGrantCanUse.Count == 0)
                {//没有有效授权项目
                    modelResult.Status = (int)VenuePosStatus.Disable;
                    return modelResult;
                }
            }
            // 3.2 员工权限检查
            else if (bIsEmp)
            {
                // An employee needs at least one of three things: a project account, a training
                // booking, or a training registration allowed into the venue. When all three lists
                // are empty the result is Disable.
                lstEmpAppCanUse = _BLLEmpApp.GetModelListByEmp(modelEmp.SysID);
                lstTrainSignCanUse = _BLLTrainSign.GetModelListByEmp(modelEmp.SysID, true);
                lstTrainRegCanUse = _BLLTrainReg.GetModelListByVenueCanIn(modelEmp.SysID);
                if (lstEmpAppCanUse.Count == 0 && lstTrainSignCanUse.Count == 0 && lstTrainRegCanUse.Count == 0)
                {//没有有效项目
                    modelResult.Status = (int)VenuePosStatus.Disable;
                    return modelResult;
                }
            }
            //四：场地消耗检查
            // 4.1 场地消耗检查
            List<SptVenuePosInfo> lstVenuePos = _BLLVenuePos.GetModelListByVenueType(modelEntry.VenueType);
            // Positions are configured per venue type, not per gate. An employee with an open
            // training registration is served first. The first TrainReg position that matches the
            // gate's direction and use type, and whose course matches a registration, admits the
            // employee against that existing registration, with no PosLimit count and no balance
            // change.
            if (bIsEmp && lstTrainRegCanUse.Count > 0)
            {
                foreach (SptVenuePosInfo modelVenuePos in lstVenuePos)
                {
                    if (modelVenuePos.InOutType == modelEntry.InOutType && modelEntry.UseType == modelVenuePos.UseType && modelVenuePos.ItemType == (int)HTVenueItemType.VIT_TrainReg)
                    {// 存在对应课程
                        // Only the first registration for the position's course is used.
                        TRTrainRegInfo modelTrainRegInfo = lstTrainRegCanUse.FirstOrDefault(a => a.Course == modelVenuePos.ItemValue);
                        if (modelTrainRegInfo != null)
                        {// 可以入场 4：课程预约准入
                            // The record stores the registration's TrainSign as its item value and
                            // RegNum as its item count. The registration is then marked as in the
                            // venue and linked to this record's SysID, all inside one scope.
                            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
                            {
                                modelVenueInOut.ItemType = modelVenuePos.ItemType;
                                modelVenueInOut.ItemValue = modelTrainRegInfo.TrainSign;
                                modelVenueInOut.ItemDesp1 = modelTrainRegInfo.EmpNo;
                                modelVenueInOut.ItemDesp2 = modelTrainRegInfo.CourseName;
                                modelVenueInOut.ItemNum = modelTrainRegInfo.RegNum;
                                _BLLVenueInOut.Add(modelVenueInOut);
                                modelTrainRegInfo.IsInVenue = true;
                                modelTrainRegInfo.VenueIn = modelVenueInOut.SysID;
                                modelTrainRegInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                                modelTrainRegInfo.ModifyDay = DateTime.Now;
                                _BLLTrainReg.Update(modelTrainRegInfo);
                                tran.Complete();
                            }
                            modelResult.Status = (int)VenuePosStatus.OK_EmpRegPatch;
                            modelResult.EmpName = modelTrainRegInfo.EmpName;
                            modelResult.CourseName = modelTrainRegInfo.CourseName;
                            return modelResult;
                        }
                    }
                }
            }
            // A second pass over the same positions, in list order. Only positions whose direction
            // and use type equal the gate's are considered, and the first one that can be consumed
            // returns. Positions that cannot be used fall through by continue or by not matching
            // any kind.
            foreach (SptVenuePosInfo modelVenuePos in lstVenuePos)
            {
                if (modelVenuePos.InOutType == modelEntry.InOutType && modelEntry.UseType == modelVenuePos.UseType)
                {

                    // ItemType is set before the kind test because every branch records this
                    // position's item type, and the PosLimit counts are taken per item type.
                    modelVenueInOut.ItemType = modelVenuePos.ItemType;
                    if (modelVenuePos.ItemType == (int)HTVenueItemType.VIT_HandVenue)
                    {// 对应手牌
                        // A hand card uses this position only when one of its grants has the
                        // position's ItemValue as its card type.
                        if (bIsHandCard && lstHandCardGrantCanUse.Any(a => a.CardType == modelVenuePos.ItemValue))
                        {
                            // 创建卡片事件
                            modelHandCardEvt = new SptHandCardEvtInfo();
                            // One event object is reused across the grant loop. Its card fields
                            // are overwritten for each grant, and it is saved only for the grant
                            // that is consumed.
                            modelHandCardEvt.SysID = Guid.NewGuid();
                            modelHandCardEvt.RowUDTime = DateTime.Now;
                            modelHandCardEvt.RowStatus = (int)HTRowStatus.ES_Save;
                            modelHandCardEvt.EvtTime = DateTime.Now;
                            modelHandCardEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                            modelHandCardEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                            modelHandCardEvt.Computer = HTGlobalInfo.gsComputer;
                            modelHandCardEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                            modelHandCardEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                            modelHandCardEvt.CreateDay = DateTime.Now;
                            modelHandCardEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                            modelHandCardEvt.ModifyDay = DateTime.Now;
                            // Each grant of the matching card type is tried in turn, with the same
                            // direction and use-type tests that temporary grants get.
                            foreach (SptHandCardGrantInfo modelHandCardGrant in lstHandCardGrantCanUse.Where(a => a.CardType == modelVenuePos.ItemValue))
                            {
                                modelVenueInOut.ItemValue = modelHandCardGrant.SysID;
                                modelVenueInOut.ItemDesp1 = modelHandCard.CardShowNo;
                                modelVenueInOut.ItemDesp2 = modelHandCard.CardTypeName;
                                modelVenueInOut.ItemNum = 0;
                                modelHandCardEvt.HandCard = modelHandCardGrant.HandCard;
                                modelHandCardEvt.CardNo = modelHandCardGrant.CardNo;
                                modelHandCardEvt.CardShowNo = modelHandCardGrant.CardShowNo;
                                modelHandCardEvt.CardSN = modelHandCardGrant.CardSN;
                                modelHandCardEvt.CardTypeName = modelHandCardGrant.CardTypeName;
                                if (modelEntry.InOutType == (int)HTVenueInOutType.VIT_In)
                                {// 入场
                                    // The use count is raised before the PosLimit test. Update is
                                    // called only inside the transaction below, for the grant that
                                    // is consumed.
                                    if (modelHandCardGrant.AllowInNum <= modelHandCardGrant.UseInNum || modelEntry.UseType != modelHandCardGrant.VenueInType)
                                        continue;
                                    modelHandCardGrant.UseInNum++;
                                    modelHandCardGrant.ModifyBy = HTGlobalInfo.gsOprtNoName;
                                    modelHandCardGrant.ModifyDay = DateTime.Now;
                                    modelHandCardEvt.EvtType = (int)HTHandCardEvtType.HCET_VenueIn;
                                }
                                else
                                {// 出场
                                    if (modelHandCardGrant.AllowOutNum <= modelHandCardGrant.UseOutNum || modelEntry.UseType != modelHandCardGrant.VenueOutType)
                                        continue;
                                    modelHandCardGrant.UseOutNum++;
                                    modelHandCardGrant.ModifyBy = HTGlobalInfo.gsOprtNoName;
                                    modelHandCardGrant.ModifyDay = DateTime.Now;
                                    modelHandCardEvt.EvtType = (int)HTHandCardEvtType.HCET_VenueOut;
                                }
                                // GetModelCount is given the direction, the item type and this
                                // grant's SysID, and the grant is consumed only while that count
                                // is below PosLimit. Example: with PosLimit 1, a grant that
                                // already has one matching record is passed over.
                                if (_BLLVenueInOut.GetModelCount(modelVenueInOut.InOutType, modelVenueInOut.ItemType, modelVenueInOut.ItemValue) < modelVenuePos.PosLimit)
                                {
                                    // The record insert, the grant update (with deactivation once
                                    // both allowances are used up) and the card event insert run
                                    // in one scope, which is completed after all three calls.
                                    using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
                                    {// 启动事务
                                        _BLLVenueInOut.Add(modelVenueInOut);
                                        if (modelHandCardGrant.AllowInNum == modelHandCardGrant.UseInNum && modelHandCardGrant.AllowOutNum == modelHandCardGrant.UseOutNum)
                                            modelHandCardGrant.IsActive = false;
                                        _BLLHandCardGrant.Update(modelHandCardGrant);
                                        _BLLHandCardEvt.Add(modelHandCardEvt);
                                        tran.Complete();
                                    }
                                    modelResult.Status = (int)VenuePosStatus.OK_HandCard;
                                    // CardName is taken from the first of the four listed texts
                                    // found in the card type name. If the name contains none of
                                    // them, CardName is left unset.
                                    if (modelHandCard.CardTypeName.Contains("管理卡"))
                                    {
                                        modelResult.CardName = "管理卡";
                                    }
                                    else if (modelHandCard.CardTypeName.Contains("单次卡"))
                                    {
                                        modelResult.CardName = "单次卡";
                                    }
                                    else if (modelHandCard.CardTypeName.Contains("培训卡"))
                                    {
                                        modelResult.CardName = "培训卡";
                                    }
                                    else if (modelHandCard.CardTypeName.Contains("陪同卡"))
                                    {
                                        modelResult.CardName = "陪同卡";
                                    }                                   
                                    return modelResult;
                                }
                            }
                        }
                    }
                    else if (modelVenuePos.ItemType == (int)HTVenueItemType.VIT_EmpApp)
                    {// 对应项目
                        // Project accounts apply only to employees. A position is skipped when the
                        // employee has no account whose SysApp equals the position's ItemValue.
                        if (!bIsEmp)
                            continue;
                        modelEmpAppInfo = lstEmpAppCanUse.FirstOrDefault(a => a.SysApp == modelVenuePos.ItemValue);
                        if (modelEmpAppInfo == null)
                            continue;
                        // Skipped when the account's EndDay is before today. For any account type
                        // other than AT_Time it is also skipped when CurrValue is below the
                        // position's PosValue, so time accounts are limited by date alone.
                        // Example: a counted account with CurrValue 3 and PosValue 5 is skipped.
                        if (modelEmpAppInfo.EndDay.Value.Date < DateTime.Now.Date || (modelEmpAppInfo.AppType != (int)HTAppType.AT_Time && modelEmpAppInfo.CurrValue < modelVenuePos.PosValue))
                            continue;// 过期 或 余额不足

                        modelVenueInOut.ItemValue = modelEmpAppInfo.SysID;
                        modelVenueInOut.ItemDesp1 = modelEmpAppInfo.EmpNo;
                        modelVenueInOut.ItemDesp2 = modelEmpAppInfo.AppName;
                        modelVenueInOut.ItemNum = modelVenuePos.PosValue;
                        // Per-account limit: the number of records already held for this
                        // direction, item type and account SysID must stay below PosLimit.
                        if (_BLLVenueInOut.GetModelCount(modelVenueInOut.InOutType, modelVenueInOut.ItemType, modelVenueInOut.ItemValue) >= modelVenuePos.PosLimit)
                            continue;
                        // Cash value that moves with this use, in proportion to the share of the
                        // balance consumed: PosValue / CurrValue × CashMoney, rounded to 2 places
                        // by PelraRiaCalc.GetDecimal. Example: CurrValue 10, PosValue 10,
                        // CashMoney 300 gives 300, the whole remaining cash. It stays 0 when
                        // CurrValue is 0 or below, which also avoids dividing by zero.
                        decimal decCashMoney = 0;
                        if (modelEmpAppInfo.CurrValue > 0)
                        {
                            decCashMoney = modelVenuePos.PosValue / modelEmpAppInfo.CurrValue * modelEmpAppInfo.CashMoney;
                            decCashMoney = PelraRiaCalc.GetDecimal(decCashMoney, 2);
                        }
                        using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
                        {// 启动事务
                            // 入场
                            string strBillRecordNo = _BLLRecordType.GetRecordNo((int)HTRecordType.RT_VenuePos);
                            // The venue record number is fetched inside the scope and stored on
                            // the in/out record and the bill master. When a charge is made it is
                            // also stored on the payment and employee in/out rows, which ties them
                            // all together.
                            modelVenueInOut.BillRecordNo = strBillRecordNo;
                            _BLLVenueInOut.Add(modelVenueInOut);
                            //   账单
                            modelBillMasterInfo = new BSBillMasterInfo();
                            // A bill master is written for every project-account entry, even when
                            // PosValue is 0 and nothing is charged.
                            modelBillMasterInfo.SysID = Guid.NewGuid();
                            modelBillMasterInfo.RowStatus = (int)HTRowStatus.ES_Save;
                            modelBillMasterInfo.RowUDTime = DateTime.Now;
                            modelBillMasterInfo.RecordNo = strBillRecordNo;
                            modelBillMasterInfo.BillClass = (int)HTBillClass.BC_Normal;
                            modelBillMasterInfo.BillStatus = (int)HTBillStatus.BS_Normal;
                            modelBillMasterInfo.BillBy = HTGlobalInfo.gsOprtNoName;
                            modelBillMasterInfo.BillDay = DateTime.Now;
                            modelBillMasterInfo.PayBy = HTGlobalInfo.gsOprtNoName;
                            modelBillMasterInfo.PayDay = DateTime.Now;
                            // The print number is stored as the text of the enum value, with one
                            // copy.
                            modelBillMasterInfo.RecordPrintNo = ((int)HTRecordPrint.RP_BSHTBill).ToString();
                            modelBillMasterInfo.RecordPrintNum = 1;
                            modelBillMasterInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                            modelBillMasterInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                            modelBillMasterInfo.Computer = HTGlobalInfo.gsComputer;
                            modelBillMasterInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                            modelBillMasterInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                            modelBillMasterInfo.CreateDay = DateTime.Now;
                            modelBillMasterInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                            modelBillMasterInfo.ModifyDay = DateTime.Now;
                            _BLLBillMaster.Add(modelBillMasterInfo);
                            //   账单明细
                            modelBillDetailInfo = new BSBillDetailInfo();
                            // The single bill line points at the in/out record through BillValue.
                            // It carries PosValue as both real and cost value, with no discount or
                            // present value.
                            modelBillDetailInfo.SysID = Guid.NewGuid();
                            modelBillDetailInfo.RowStatus = (int)HTRowStatus.ES_Save;
                            modelBillDetailInfo.RowUDTime = DateTime.Now;
                            modelBillDetailInfo.Bill = modelBillMasterInfo.SysID;
                            modelBillDetailInfo.BillRecordNo = strBillRecordNo;
                            modelBillDetailInfo.BillTime = DateTime.Now;
                            modelBillDetailInfo.BillType = (int)HTBillType.BT_VenueHTPay;
                            modelBillDetailInfo.BillValue = modelVenueInOut.SysID;
                            modelBillDetailInfo.BillInfo = "入场";
                            modelBillDetailInfo.SysApp = modelEmpAppInfo.SysApp;
                            modelBillDetailInfo.AppName = modelEmpAppInfo.AppName;
                            modelBillDetailInfo.RealValue = modelVenuePos.PosValue;
                            modelBillDetailInfo.CostValue = modelVenuePos.PosValue;
                            modelBillDetailInfo.DiscountValue = 0;
                            modelBillDetailInfo.PresentValue = 0;
                            modelBillDetailInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                            modelBillDetailInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                            modelBillDetailInfo.Computer = HTGlobalInfo.gsComputer;
                            modelBillDetailInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                            modelBillDetailInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                            modelBillDetailInfo.CreateDay = DateTime.Now;
                            modelBillDetailInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                            modelBillDetailInfo.ModifyDay = DateTime.Now;
                            _BLLBillDetail.Add(modelBillDetailInfo);
                            // 扣费
                            if (modelVenuePos.PosValue > 0)// 有消耗
                            {// 创建员工收支
                                // Only a positive PosValue creates a payment record number, an
                                // employee in/out row, an account update and a bill payment. With
                                // PosValue 0 the account, including UseNum, is left unchanged.
                                string strPayRecordNo = _BLLRecordType.GetRecordNo((int)HTRecordType.RT_Pay);
                                modelEmpInOutInfo = new HREmpInOutInfo();
                                modelEmpInOutInfo.SysID = Guid.NewGuid();
                                modelEmpInOutInfo.RowStatus = (int)HTRowStatus.ES_Save;
                                modelEmpInOutInfo.RowUDTime = DateTime.Now;
                                modelEmpInOutInfo.Emp = modelEmpAppInfo.Emp;
                                modelEmpInOutInfo.EmpNo = modelEmpAppInfo.EmpNo;
                                modelEmpInOutInfo.EmpName = modelEmpAppInfo.EmpName;
                                // modelEmpCard is null when the employee was recognised by QR
                                // code, so the card fields stay unset in that case.
                                if (modelEmpCard != null)
                                {
                                    modelEmpInOutInfo.Card = modelEmpCard.SysID;
                                    modelEmpInOutInfo.CardNo = modelEmpCard.CardNo;
                                    modelEmpInOutInfo.CardShowNo = modelEmpCard.CardShowNo;
                                }
                                modelEmpInOutInfo.SysApp = modelEmpAppInfo.SysApp;
                                modelEmpInOutInfo.AppName = modelEmpAppInfo.AppName;
                                modelEmpInOutInfo.AppType = modelEmpAppInfo.AppType;
                                modelEmpInOutInfo.InOutType = (int)HTEmpInOutType.EIT_VenueHT;
                                modelEmpInOutInfo.InOutTime = DateTime.Now;
                                // The before and after values are taken from the account before it
                                // is changed below, so this row must be built first. Example:
                                // CurrValue 10 and PosValue 2 give ValueBefore 10 and ValueAfter
                                // 8, and UseNum n is recorded as becoming n+1.
                                modelEmpInOutInfo.ValueBefore = modelEmpAppInfo.CurrValue;
                                modelEmpInOutInfo.EndDayBefore = modelEmpAppInfo.EndDay;
                                modelEmpInOutInfo.UseNumBefore = modelEmpAppInfo.UseNum;
                                modelEmpInOutInfo.OutValue = modelVenuePos.PosValue;
                                modelEmpInOutInfo.ValueAfter = modelEmpAppInfo.CurrValue - modelVenuePos.PosValue;
                                modelEmpInOutInfo.EndDayAfter = modelEmpAppInfo.EndDay;
                                modelEmpInOutInfo.UseNumAfter = modelEmpAppInfo.UseNum + 1;
                                modelEmpInOutInfo.BillRecordNo = strBillRecordNo;
                                modelEmpInOutInfo.PayRecordNo = strPayRecordNo;
                                modelEmpInOutInfo.CashMoney = decCashMoney;
                                modelEmpInOutInfo.CheckBy = HTGlobalInfo.gsOprtNoName;
                                modelEmpInOutInfo.IsActive = true;
                                modelEmpInOutInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                                modelEmpInOutInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                                modelEmpInOutInfo.Computer = HTGlobalInfo.gsComputer;
                                modelEmpInOutInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                                modelEmpInOutInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                                modelEmpInOutInfo.CreateDay = DateTime.Now;
                                modelEmpInOutInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                                modelEmpInOutInfo.ModifyDay = DateTime.Now;
                                _BLLEmpInOut.Add(modelEmpInOutInfo);
                                // The account is changed in memory and saved in the same scope.
                                // CashMoney drops by the proportional cash value worked out above,
                                // and TotalOutValue grows by PosValue.
                                modelEmpAppInfo.UseNum += 1;
                                modelEmpAppInfo.CurrValue -= modelVenuePos.PosValue;
                                modelEmpAppInfo.TotalOutValue += modelVenuePos.PosValue;
                                modelEmpAppInfo.CashMoney -= decCashMoney;
                                modelEmpAppInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                                modelEmpAppInfo.ModifyDay = DateTime.Now;
                                modelEmpAppInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                                modelEmpAppInfo.Computer = HTGlobalInfo.gsComputer;
                                modelEmpAppInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                                _BLLEmpApp.Update(modelEmpAppInfo);
                                // 创建账单支付
                                modelBillPayInfo = new BSBillPayInfo();
                                modelBillPayInfo.SysID = Guid.NewGuid();
                                modelBillPayInfo.RowStatus = (int)HTRowStatus.ES_Save;
                                modelBillPayInfo.RowUDTime = DateTime.Now;
                                modelBillPayInfo.PayTime = DateTime.Now;
                                // The pay mode comes from a global GUID string. Guid.Parse throws
                                // if it is not valid GUID text, which leaves the scope
                                // uncompleted.
                                modelBillPayInfo.PayMode = Guid.Parse(HTGlobalInfo.gsPayModeEmpCardSysID);
                                modelBillPayInfo.PayModeName = "会员卡";
                                modelBillPayInfo.Emp = modelEmpAppInfo.Emp;
                                modelBillPayInfo.EmpNo = modelEmpAppInfo.EmpNo;
                                modelBillPayInfo.EmpName = modelEmpAppInfo.EmpName;
                                if (modelEmpCard != null)
                                {
                                    modelBillPayInfo.Card = modelEmpCard.SysID;
                                    modelBillPayInfo.CardNo = modelEmpCard.CardNo;
                                    modelBillPayInfo.CardShowNo = modelEmpCard.CardShowNo;
                                }
                                modelBillPayInfo.SysApp = modelEmpAppInfo.SysApp;
                                modelBillPayInfo.AppName = modelEmpAppInfo.AppName;
                                modelBillPayInfo.PayValue = modelVenuePos.PosValue;
                                modelBillPayInfo.ChargeValue = 0;
                                modelBillPayInfo.RealValue = modelVenuePos.PosValue;
                                modelBillPayInfo.PayRate = 1;
                                modelBillPayInfo.CostValue = modelVenuePos.PosValue;
                                modelBillPayInfo.CashMoney = decCashMoney;
                                modelBillPayInfo.Bill = modelBillMasterInfo.SysID;
                                modelBillPayInfo.BillRecordNo = strBillRecordNo;
                                modelBillPayInfo.RecordNo = strPayRecordNo;
                                // The payment links back to both the bill master and the employee
                                // in/out row created above.
                                modelBillPayInfo.EmpInOut = modelEmpInOutInfo.SysID;
                                modelBillPayInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                                modelBillPayInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                                modelBillPayInfo.Computer = HTGlobalInfo.gsComputer;
                                modelBillPayInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                                modelBillPayInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                                modelBillPayInfo.CreateDay = DateTime.Now;
                                modelBillPayInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                                modelBillPayInfo.ModifyDay = DateTime.Now;
                                _BLLBillPay.Add(modelBillPayInfo);
                            }
                            // Complete is called once, after every insert and update in this
                            // branch has returned.
                            tran.Complete();
                        }
                        // Result fields are read after the account update, so for a charged entry
                        // CardValue is the balance after deduction. EndDay is cast from the
                        // nullable value.
                        modelResult.EmpSysID = modelEmpAppInfo.Emp.ToString();
                        modelResult.EmpName = modelEmpAppInfo.EmpName;
                        modelResult.AppName = modelEmpAppInfo.AppName;
                        modelResult.EndDay = (DateTime)modelEmpAppInfo.EndDay;
                        // AT_Time accounts report OK_EmpApp_Day without amounts. Other types
                        // report OK_EmpApp_Num with the amount taken and the remaining balance.
                        if (modelEmpAppInfo.AppType == (int)HTAppType.AT_Time)
                        {
                            modelResult.Status = (int)VenuePosStatus.OK_EmpApp_Day;
                            // 4：项目账户入场（按天计费）
                        }
                        else
                        {
                            modelResult.Status = (int)VenuePosStatus.OK_EmpApp_Num;
                            modelResult.PosValue = modelVenuePos.PosValue;
                            modelResult.CardValue = modelEmpAppInfo.CurrValue;

                            // 4：项目账户入场（余额扣费）
                        }
                        return modelResult;
                    }
                    else if (modelVenuePos.ItemType == (int)HTVenueItemType.VIT_TrainReg)
                    {// 对应课程
                        // Training courses apply only to employees. Each booking for the
                        // position's course is tried in list order.
                        if (!bIsEmp)
                            continue;
                        if (lstTrainSignCanUse.Any(a => a.Course == modelVenuePos.ItemValue))
                        {
                            foreach (TRTrainSignInfo modelTrainSign in lstTrainSignCanUse.Where(a => a.Course == modelVenuePos.ItemValue))
                            {
                                // Remaining sessions are TrainNum − RegNum − BackNum. Example: 10
                                // booked, 7 attended and 1 returned leaves 2, which is enough for
                                // PosValue 2 but not for PosValue 3.
                                if (modelTrainSign.TrainNum - modelTrainSign.RegNum - modelTrainSign.BackNum < modelVenuePos.PosValue)
                                    continue;// 剩余班次不足
                                // Bookings that IsCanTrain reports as outside the allowed training
                                // time are skipped.
                                if (!_BLLTrainSign.IsCanTrain(modelTrainSign))
                                    continue;// 不在训练时间内
                                modelVenueInOut.ItemValue = modelTrainSign.SysID;
                                modelVenueInOut.ItemDesp1 = modelTrainSign.EmpNo;
                                modelVenueInOut.ItemDesp2 = modelTrainSign.CourseName;
                                modelVenueInOut.ItemNum = modelVenuePos.PosValue;
                                // The same per-item PosLimit rule applies, counted for this
                                // booking's SysID.
                                if (_BLLVenueInOut.GetModelCount(modelVenueInOut.InOutType, modelVenueInOut.ItemType, modelVenueInOut.ItemValue) >= modelVenuePos.PosLimit)
                                    continue;
                                decimal decCashMoney = 0;
                                // Cash value taken per session: CashMoney / remaining × PosValue,
                                // rounded to 2 places away from zero. Example: CashMoney 300, 10
                                // sessions left and PosValue 1 give 30.00. The remaining count is
                                // read before RegNum is raised.
                                if (modelTrainSign.TrainNum - modelTrainSign.RegNum - modelTrainSign.BackNum > 0)
                                {
                                    decCashMoney = modelTrainSign.CashMoney / (modelTrainSign.TrainNum - modelTrainSign.RegNum - modelTrainSign.BackNum)*modelVenuePos.PosValue;
                                    decCashMoney = Math.Round(decCashMoney, 2, MidpointRounding.AwayFromZero);
                                }
                                using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
                                {// 启动事务
                                    // The record insert, the booking update and the new
                                    // registration all run inside one scope, and the registration
                                    // record number is fetched inside it too.
                                    _BLLVenueInOut.Add(modelVenueInOut);
                                    strRecordNo = _BLLRecordType.GetRecordNo((int)HTRecordType.RT_TrainReg);
                                    // 更新预约净数
                                    modelTrainSign.RegNum += modelVenuePos.PosValue;
                                    // RegNum has already been raised by PosValue. CashMoney is
                                    // reduced by the same cash value that is stored on the new
                                    // registration.
                                    modelTrainSign.CashMoney -= decCashMoney;
                                    modelTrainSign.ModifyBy = HTGlobalInfo.gsOprtNoName;
                                    modelTrainSign.ModifyDay = DateTime.Now;
                                    _BLLTrainSign.Update(modelTrainSign);
                                    // 创建报到记录
                                    TRTrainRegInfo modelTRTrainRegInfo = new TRTrainRegInfo();
                                    modelTRTrainRegInfo.SysID = Guid.NewGuid();
                                    modelTRTrainRegInfo.RowStatus = (int)HTRowStatus.ES_Save;
                                    modelTRTrainRegInfo.RowUDTime = DateTime.Now;
                                    modelTRTrainRegInfo.RecordNo = strRecordNo;
                                    modelTRTrainRegInfo.Emp = modelTrainSign.Emp;
                                    modelTRTrainRegInfo.EmpNo = modelTrainSign.EmpNo;
                                    modelTRTrainRegInfo.EmpName = modelTrainSign.EmpName;
                                    modelTRTrainRegInfo.EmpType = modelTrainSign.EmpType;
                                    modelTRTrainRegInfo.EmpTypeName = modelTrainSign.EmpTypeName;
                                    modelTRTrainRegInfo.Course = modelTrainSign.Course;
                                    modelTRTrainRegInfo.CourseName = modelTrainSign.CourseName;
                                    modelTRTrainRegInfo.Trainer = modelTrainSign.Trainer;
                                    modelTRTrainRegInfo.TrainerNo = modelTrainSign.TrainerNo;
                                    modelTRTrainRegInfo.TrainerName = modelTrainSign.TrainerName;
                                    modelTRTrainRegInfo.TrainSign = modelTrainSign.SysID;
                                    modelTRTrainRegInfo.RegTime = DateTime.Now;
                                    modelTRTrainRegInfo.RegType = (int)HTTrainRegType.HRT_Normal;
                                    // The new registration is created already marked as in the
                                    // venue and linked to this in/out record's SysID.
                                    modelTRTrainRegInfo.IsInVenue = true;
                                    modelTRTrainRegInfo.VenueIn = modelVenueInOut.SysID;
                                    modelTRTrainRegInfo.RegNum = modelVenuePos.PosValue;
                                    // TotalRegNum takes the booking's RegNum after the increment,
                                    // so it includes this visit.
                                    modelTRTrainRegInfo.TotalRegNum = modelTrainSign.RegNum;
                                    modelTRTrainRegInfo.CashMoney = decCashMoney;
                                    modelTRTrainRegInfo.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                                    modelTRTrainRegInfo.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                                    modelTRTrainRegInfo.Computer = HTGlobalInfo.gsComputer;
                                    modelTRTrainRegInfo.ComputerIP = HTGlobalInfo.gsComputerIP;
                                    modelTRTrainRegInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                                    modelTRTrainRegInfo.CreateDay = DateTime.Now;
                                    modelTRTrainRegInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                                    modelTRTrainRegInfo.ModifyDay = DateTime.Now;
                                    _BLLTrainReg.Add(modelTRTrainRegInfo);
                                    tran.Complete();
                                }
                                modelResult.Status = (int)VenuePosStatus.OK_EmpTrain;
                                modelResult.EmpName = modelTrainSign.EmpName;
                                modelResult.CourseName = modelTrainSign.CourseName;
                                return modelResult;// 5：课程预约准入
                            }
                        }
                    }
                    else if (modelVenuePos.ItemType == (int)HTVenueItemType.VIT_Ticket)
                    {// 对应门票
                        // Ticket positions apply only when a ticket bill or voucher was accepted
                        // above.
                        if (!bIsTicket)
                            continue;
                        // && binds tighter than ||, so the position matches when either the ticket
                        // bill's Ticket or the voucher detail's Ticket equals its ItemValue. At
                        // most one of the two is non-null here.
                        if (modelTicketBill != null && modelTicketBill.Ticket == modelVenuePos.ItemValue || modelTicketVoucherDetail != null && modelTicketVoucherDetail.Ticket == modelVenuePos.ItemValue)
                        {
                            // The ticket definition is loaded by the same Ticket id. Its SellPrice
                            // is used only when a bill is built from a voucher.
                            modelTicket = _BLLTicket.GetModel(modelTicketBill == null ? modelTicketVoucherDetail.Ticket : modelTicketBill.Ticket);
                            // A voucher has no ticket bill yet, so one is created from the
                            // voucher's fields with source type TST_VoucherOut. It is stored by
                            // Save inside the scope below.
                            if (modelTicketBill == null)
                            {// 创建门票实例
                                modelTicketBill = new TKTicketBillInfo();
                                modelTicketBill.SysID = Guid.NewGuid();
                                modelTicketBill.RowStatus = (int)HTRowStatus.ES_Save;
                                modelTicketBill.RowUDTime = DateTime.Now;
                                modelTicketBill.Ticket = modelTicketVoucherDetail.Ticket;
                                modelTicketBill.TicketName = modelTicketVoucherDetail.TicketName;
                                modelTicketBill.TicketType = modelTicketVoucherDetail.TicketType;
                                modelTicketBill.TicketTypeName = modelTicketVoucherDetail.TicketTypeName;
                                modelTicketBill.TicketNo = modelTicketVoucherDetail.TicketNo;
                                modelTicketBill.SellTime = DateTime.Now;
                                modelTicketBill.SourceType = (int)HTTicketSourceType.TST_VoucherOut;
                                modelTicketBill.TicketStatus = (int)HTTicketStatus.TS_Use;
                                modelTicketBill.BillValue = modelTicket.SellPrice;
                                modelTicketBill.EndDay = modelTicketVoucherDetail.EndDay;
                                // OwnerType is TOT_On when the global owner type is OT_SHSet, and
                                // TOT_Cloud otherwise.
                                modelTicketBill.OwnerType = HTGlobalInfo.gsOwnerType == (int)HTOwnerType.OT_SHSet ? (int)HTTicketOwnerType.TOT_On : (int)HTTicketOwnerType.TOT_Cloud;
                                modelTicketBill.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                                modelTicketBill.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                                modelTicketBill.Computer = HTGlobalInfo.gsComputer;
                                modelTicketBill.ComputerIP = HTGlobalInfo.gsComputerIP;
                                modelTicketBill.CreateBy = HTGlobalInfo.gsOprtNoName;
                                modelTicketBill.CreateDay = DateTime.Now;
                                modelTicketBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                                modelTicketBill.ModifyDay = DateTime.Now;
                            }
                            // Whether sold or built from a voucher, the bill is marked used now
                            // and linked to this in/out record. The usability check above reads
                            // UseTime, so this bill fails that check from now on.
                            modelTicketBill.TicketStatus = (int)HTTicketStatus.TS_Use;
                            modelTicketBill.UseTime = DateTime.Now;
                            modelTicketBill.UseValue = modelVenueInOut.SysID;
                            modelTicketBill.ModifyBy = HTGlobalInfo.gsOprtNoName;
                            modelTicketBill.ModifyDay = DateTime.Now;
                            if (modelTicketVoucherDetail != null)
                            {
                                // The voucher is marked used and linked to the bill, so the
                                // voucher check above fails for it afterwards.
                                modelTicketVoucherDetail.IsUse = true;
                                modelTicketVoucherDetail.UseTime = DateTime.Now;
                                modelTicketVoucherDetail.BillValue = modelTicketBill.SysID;
                                modelTicketVoucherDetail.ModifyBy = HTGlobalInfo.gsOprtNoName;
                                modelTicketVoucherDetail.ModifyDay = DateTime.Now;
                            }
                            modelVenueInOut.ItemValue = modelTicketBill.SysID;
                            modelVenueInOut.ItemDesp1 = modelTicketBill.TicketNo;
                            modelVenueInOut.ItemDesp2 = modelTicketBill.TicketName;
                            modelVenueInOut.ItemNum = 0;
                            // The bill save, voucher update and record insert share one scope,
                            // which is completed after all of them.
                            using (TransactionScope tran = new TransactionScope(TransactionScopeOption.Required))
                            {// 启动事务
                                _BLLTicketBill.Save(modelTicketBill);
                                if (modelTicketVoucherDetail != null)
                                    _BLLTicketVoucherDetail.Update(modelTicketVoucherDetail);
                                _BLLVenueInOut.Add(modelVenueInOut);
                                tran.Complete();
                            }
                            modelResult.Status = (int)VenuePosStatus.OK_Ticket;
                            modelResult.TicketName = modelTicketBill.TicketName;
                            modelResult.TicketNo = modelTicketBill.TicketNo;
                            return modelResult;// 6：门票准入
                        }
                    }
                }
            }
            // Reached when no position for the gate's direction and use type could be consumed,
            // including when the position list is empty.
            modelResult.Status = (int)VenuePosStatus.Disable;
            return modelResult;// 对应场地消耗不存在 2：场地准入被禁止
        }

        #endregion
    }
}
