/*
 * 文件功能：
 *  1.账单 - 账单明细
 *      1.基本方法
 *      2.其它方法
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.IDAL;
using MIROVIA.Model;

namespace MIROVIA.BLL
{
    //表类型
    [DBInfoAttribute("BS_BillDetail")]
    public class BLLBSBillDetail
    {
        #region DAL定义
        /// <summary>
        /// Bill-detail data access comes from DALFactory. _logBLL is the shared log singleton,
        /// written to before each add, update, delete and reversal.
        /// </summary>
        private readonly IDALBSBillDetail dal = DALFactory.DataAccess.CreateDALBSBillDetail();
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        #endregion

        #region 基本方法
        #region Exists - 记录是否存在
        /// <summary>
        /// 记录是否存在
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }
        #endregion

        #region Add - 增加记录
        /// <summary>
        /// 增加记录
        /// </summary>
        public void Add(BSBillDetailInfo model)
        {
            // The log entry is written before the insert in one scope. If dal.Add throws, Complete
            // is never reached and the scope is disposed uncompleted.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //日志
                string strLog = "新增账单明细[" + model.BillRecordNo + "-" + model.BillInfo + "]成功！";
                _logBLL.Add(strLog, HTLogType.BillSheetDeposit, model.SysID.ToString());

                dal.Add(model);

                ts.Complete();
            }
        }
        #endregion

        #region Update - 修改记录
        /// <summary>
        /// 修改记录
        /// </summary>
        public bool Update(BSBillDetailInfo model)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //日志
                string strLog = "修改账单明细[" + model.BillRecordNo + "-" + model.BillInfo + "]成功！";
                _logBLL.Add(strLog, HTLogType.BillSheetDeposit, model.SysID.ToString());

                // Complete runs only when dal.Update returns true. On false the scope is disposed
                // uncompleted and false is returned, although the log call already ran inside the
                // scope.
                bRet = dal.Update(model);
                if (bRet)
                {
                    ts.Complete();
                }
            }

            return bRet;
        }
        #endregion

        #region Delete - 删除记录
        /// <summary>
        /// 删除记录
        /// </summary>
        public bool Delete(BSBillDetailInfo model)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //日志
                string strLog = "删除账单明细[" + model.BillRecordNo + "-" + model.BillInfo + "]成功！";
                _logBLL.Add(strLog, HTLogType.BillSheetDeposit, model.SysID.ToString());

                // Delete works from the full model, while Remove takes only the SysID and writes
                // no log entry. Both complete the scope only on a true result.
                bRet = dal.Delete(model);
                if (bRet)
                {
                    ts.Complete();
                }
            }

            return bRet;
        }
        #endregion

        #region Remove - 删除记录
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="sysID">SysID</param>
        /// <returns></returns>
        public bool Remove(Guid? sysID)
        {
            bool bRet = false;
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                bRet = dal.Remove(sysID);
                if (bRet)
                {
                    ts.Complete();
                }
            }
            return bRet;
        }
        #endregion

        #region GetModel - 获取实体
        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="sysID">SysID</param>
        public BSBillDetailInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }
        #endregion

        #region GetModelAll - 获取所有记录
        /// <summary>
        /// 获取所有记录
        /// </summary>
        public List<BSBillDetailInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }
        #endregion

        #region 查询、排序功能
        #region GetQueryField - 查询字段
        public List<HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }
        #endregion

        #region GetSortField - 排序字段
        public List<HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }
        #endregion

        #region GetModelList - 获取列表
        /// <summary>
        /// 获取列表
        /// </summary>
        public List<BSBillDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }
        #endregion

        #region GetModelCount - 获取总记录数
        /// <summary>
        /// 获取总记录数
        /// </summary>
        /// <returns>总记录数</returns>
        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }
        #endregion

        #region GetModelList - 获取记录（分页）
        /// <summary>
        /// 获取记录（分页）
        /// </summary>
        /// <param name="nPageIndex">页码（0：第1条，以此类推）</param>
        /// <param name="nPageSize">记录数</param>
        /// <returns>记录列表</returns>
        public List<BSBillDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }
        #endregion
        #endregion
        #endregion

        #region 其它方法

        #region GetModelListByRecordNo - 获取列表（根据单据号）
        /// <summary>
        /// 获取列表（根据单据号）
        /// </summary>
        public List<BSBillDetailInfo> GetModelListByRecordNo(string strBillRecordNo)
        {
            return dal.GetModelListByRecordNo(strBillRecordNo);
        }
        #endregion

        #region GetModelByValue - 根据单据获取单据明细
        /// <summary>
        /// 获取单个实体（根据单据）
        /// </summary>
        /// <param name="valueSysID">单据SysID</param>
        public BSBillDetailInfo GetModelByValue(Guid? valueSysID)
        {
            return dal.GetModelByValue(valueSysID);
        }
        #endregion

        #region 反结账

        /// <summary>
        /// 反结
        /// </summary>
        /// <param name="model">账单明细</param>
        public void Counter(BSBillDetailInfo model)
        {
            // Every handler is fetched through its singleton up front, but only the one matching
            // BillType is called below.
            BLLSptVenueBill bllSptVenueBill = BLLSptVenueBill.GetInstance();
            BLLSptVenueInOut bllSptVenueInOut = BLLSptVenueInOut.GetInstance();
            BLLHREmpInOut bllHREmpInOut = BLLHREmpInOut.GetInstance();
            BLLHRCardDeposit bllHRCardDeposit = BLLHRCardDeposit.GetInstance();
            BLLSLSellGoods bllSLSellGoods = BLLSLSellGoods.GetInstance();
            BLLSLLeaseGoods bllSLLeaseGoods = BLLSLLeaseGoods.GetInstance();
            BLLSptHandCardBill bllSptHandCardBill = BLLSptHandCardBill.GetInstance();
            BLLTRTrainSign bllTRTrainSign = BLLTRTrainSign.GetInstance();
            BLLTRTrainSignBack bllTRTrainSignBack = BLLTRTrainSignBack.GetInstance();
            BLLBSOtherInOut bllBSOtherInOut = BLLBSOtherInOut.GetInstance();
            BLLTKTicketBill bllTKTicketBill = BLLTKTicketBill.GetInstance();

            // All reversal work runs in one Required scope, so a handler that joins the ambient
            // transaction is rolled back with it if a later step throws or the detail delete
            // returns false.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //日志
                string strLog = "反结账单明细[" + model.BillRecordNo + "-" + model.BillInfo + "]成功！";
                _logBLL.Add(strLog, HTLogType.BillSheetDeposit, model.SysID.ToString());

                // BillType selects the module whose Counter reverses the source record named by
                // BillValue. Several types share one handler: the five HREmp types all go to
                // BLLHREmpInOut, and both SLSell and SLGive go to BLLSLSellGoods.
                if (model.BillType == Convert.ToInt32(HTBillType.SptVenueApp))
                {
                    bllSptVenueBill.Counter(model.BillValue);
                }
                else if (model.BillType == Convert.ToInt32(HTBillType.SptVenueOut))
                {
                    bllSptVenueInOut.Counter(model.BillValue);
                }
                else if (model.BillType == Convert.ToInt32(HTBillType.HREmpApp)
                    || model.BillType == Convert.ToInt32(HTBillType.HREmpAppGave)
                    || model.BillType == Convert.ToInt32(HTBillType.HREmpAppMigrate)
                    || model.BillType == Convert.ToInt32(HTBillType.HREmpCardOut)
                    || model.BillType == Convert.ToInt32(HTBillType.HREmpCardBill))
                {
                    bllHREmpInOut.Counter(model.BillValue);
                }
                else if (model.BillType == Convert.ToInt32(HTBillType.SLSell)
                    || model.BillType == Convert.ToInt32(HTBillType.SLGive))
                {
                    bllSLSellGoods.Counter(model.BillValue);
                }
                else if (model.BillType == Convert.ToInt32(HTBillType.SLLease))
                {
                    bllSLLeaseGoods.Counter(model.BillValue);
                }
                else if (model.BillType == Convert.ToInt32(HTBillType.SptHandCard))
                {
                    bllSptHandCardBill.Counter(model.BillValue);
                }
                else if (model.BillType == Convert.ToInt32(HTBillType.TrainSign))
                {
                    bllTRTrainSign.Counter(model.BillValue);
                }
                else if (model.BillType == Convert.ToInt32(HTBillType.TrainSignBack))
                {
                    bllTRTrainSignBack.Counter(model.BillValue);
                }
                else if (model.BillType == Convert.ToInt32(HTBillType.BSOtherInPay)
                    || model.BillType == Convert.ToInt32(HTBillType.BSOtherOutPay))
                {
                    bllBSOtherInOut.Counter(model.BillValue);
                }
                else if (model.BillType == Convert.ToInt32(HTBillType.HRCardDeposit)
                    || model.BillType == Convert.ToInt32(HTBillType.HRCardDepositOut))
                {
                    bllHRCardDeposit.Counter(model.BillValue);
                }
                else if (model.BillType == Convert.ToInt32(HTBillType.TKSell))
                {
                    bllTKTicketBill.Counter(model.BillValue);
                }
                else
                {
                    // Any other BillType throws inside the scope, leaving it uncompleted after the
                    // log call above has already run in it.
                    throw new Exception("不支持此类型反结账");
                }

                // The scope completes only when the data layer reports the detail deleted.
                if (dal.Delete(model))
                {
                    ts.Complete();
                }
            }
        }
        #endregion

        #region 结账

        #region CanCheckOut - 验证
        /// <summary>
        /// Rejects checkout by throwing. Returning normally means checkout may proceed. Only lease,
        /// hand card and ticket bills have real checks. HRCardDeposit and HRCardDepositOut pass
        /// without a check.
        /// </summary>
        public void CanCheckOut(BSBillDetailInfo model)
        {
            BLLSptVenueBill bllSptVenueBill = BLLSptVenueBill.GetInstance();
            BLLHREmpInOut bllHREmpInOut = BLLHREmpInOut.GetInstance();
            BLLSLSellGoods bllSLSellGoods = BLLSLSellGoods.GetInstance();
            BLLSLLeaseGoods bllSLLeaseGoods = BLLSLLeaseGoods.GetInstance();
            BLLSptHandCardBill bllSptHandCardBill = BLLSptHandCardBill.GetInstance();
            BLLTRTrainSign bllTRTrainSign = BLLTRTrainSign.GetInstance();
            BLLTRTrainSignBack bllTRTrainSignBack = BLLTRTrainSignBack.GetInstance();
            BLLBSOtherInOut bllBSOtherInOut = BLLBSOtherInOut.GetInstance();
            BLLTKTicketBill bllTKTicketBill = BLLTKTicketBill.GetInstance();

            // These types need no check and fall through with no action. A BillType missing from
            // every branch reaches the final throw, so checkout is refused for it.
            if (model.BillType == Convert.ToInt32(HTBillType.SptVenueApp)
                || model.BillType == Convert.ToInt32(HTBillType.HREmpApp)
                || model.BillType == Convert.ToInt32(HTBillType.HREmpAppGave)
                || model.BillType == Convert.ToInt32(HTBillType.HREmpAppMigrate)
                || model.BillType == Convert.ToInt32(HTBillType.HREmpCardOut)
                || model.BillType == Convert.ToInt32(HTBillType.SLSell)
                || model.BillType == Convert.ToInt32(HTBillType.SLGive)
                || model.BillType == Convert.ToInt32(HTBillType.TrainSign)
                || model.BillType == Convert.ToInt32(HTBillType.TrainSignBack)
                || model.BillType == Convert.ToInt32(HTBillType.HREmpCardBill)
                || model.BillType == Convert.ToInt32(HTBillType.BSOtherInPay)
                || model.BillType == Convert.ToInt32(HTBillType.BSOtherOutPay)
                || model.BillType == Convert.ToInt32(HTBillType.HRCardDeposit)
                || model.BillType == Convert.ToInt32(HTBillType.HRCardDepositOut))
            {
                //无需验证
            }
            else if (model.BillType == Convert.ToInt32(HTBillType.SLLease))
            {
                // Each handler signals rejection by throwing. Its exception propagates unchanged
                // to the caller of this method.
                bllSLLeaseGoods.CanCheckOut(model.BillValue);
            }
            else if (model.BillType == Convert.ToInt32(HTBillType.SptHandCard))
            {
                bllSptHandCardBill.CanCheckOut(model.BillValue);
            }
            else if (model.BillType == Convert.ToInt32(HTBillType.SptVenueOut))
            {
                //可以退场，没有收费明细单（押金）
            }
            else if (model.BillType == Convert.ToInt32(HTBillType.TKSell))
            {
                bllTKTicketBill.CanCheckOut(model.BillValue);
            }
            else
            {
                throw new Exception("不支持的业务，不可结账");
            }
        }
        #endregion
        #endregion

        #region 构造显示字符串
        public string GetBillInfo(TKTicketBillInfo model)
        {
            // For example, TicketName "Adult" and TicketNo "T01" give "售 Adult[T01]".
            return "售 " + model.TicketName + "[" + model.TicketNo + "]";
        }
        
        public string GetBillInfo(HREmpInOutInfo info)
        {
            // Joins the employee and app name with a hyphen, then appends the enum description of
            // InOutType with no separator, followed by a space.
            string strInfo = info.EmpNoName + "-" + info.AppName;
            strInfo += FunEnum.GetEnumFieldDescription(typeof(HTEmpInOutType), info.InOutType) + " ";
            // HTEnumInfo.IsHREmpIn picks the In or Out fields. Money uses two decimals, times use
            // none, and day types show the day count instead of the value. For example, "E01",
            // "A", description "D" and money 50 give "E01-AD 50.00". Any other AppType appends
            // nothing, leaving the trailing space.
            if (HTEnumInfo.IsHREmpIn(info.InOutType))
            {
                if (info.AppType == Convert.ToInt32(HTAppType.Money))
                {
                    strInfo += info.InValue.ToString("0.00");
                }
                else if (info.AppType == Convert.ToInt32(HTAppType.Times))
                {
                    strInfo += info.InValue.ToString("0");
                }
                else if (info.AppType == Convert.ToInt32(HTAppType.Day))
                {
                    strInfo += info.InDay.ToString("0");
                }
            }
            else
            {
                if (info.AppType == Convert.ToInt32(HTAppType.Money))
                {
                    strInfo += info.OutValue.ToString("0.00");
                }
                else if (info.AppType == Convert.ToInt32(HTAppType.Times))
                {
                    strInfo += info.OutValue.ToString("0");
                }
                else if (info.AppType == Convert.ToInt32(HTAppType.Day))
                {
                    strInfo += info.OutDay.ToString("0");
                }
            }
            return strInfo;
        }

        public string GetBillInfo(SptHandCardBillInfo modelHandCardBill)
        {
            // For example, CardShowNo "12" gives "[12]手牌出租".
            return "[" + modelHandCardBill.CardShowNo + "]手牌出租";
        }
        #endregion
        #endregion

        #region BLL构造函数
        private static BLLBSBillDetail _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// BLL构造函数
        /// </summary>
        public static BLLBSBillDetail GetInstance()
        {
            // Double-checked locking: the inner null test stops two threads that passed the outer
            // test from each creating an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLBSBillDetail();
                    }
                }
            }

            return _BLLObject;
        }
        /// <summary>
        /// Private, so GetInstance is the only way to get an instance.
        /// </summary>
        private BLLBSBillDetail() { }
        #endregion
    }
}
