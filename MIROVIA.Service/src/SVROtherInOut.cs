/*
 * Records miscellaneous income and expenditure not tied to goods, each as a finished bill.
 * SaveInMoney and SaveOutMoney follow the same steps inside one TransactionScope: allocate a bill
 * number and a pay number, add a bill master, add the income or expense record, add one bill
 * detail that points at both, then save the payment through the pay BLL. Expenditure differs in
 * that master and detail amounts are negated, the detail type is BSOtherInOutOut, and the payment
 * goes through SaveBackPay rather than SavePay. Part, Shop, computer and operator values come from
 * HTGlobalInfo.
 */
using System;
using System.Transactions;

using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Global;

namespace MIROVIA.Service
{
    /// <summary>
    /// Service层-其它收支记录
    /// </summary>
    public class SVROtherInOut
    {
        #region 成员 多线程安全单例模式
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <returns></returns>
        private SVROtherInOut() { }
        /// <summary>
        /// 获取该对象的单实例，静态方法
        /// </summary>
        /// <returns></returns>
        public static SVROtherInOut GetInstance()
        {
            // Double-checked locking so concurrent first callers still share one instance.
            if (_SVRObject == null)
            {
                lock (_objLock)
                {
                    if (_SVRObject == null)
                    {
                        _SVRObject = new SVROtherInOut();
                    }
                }
            }
            return _SVRObject;
        }
        /// <summary>
        /// 静态私有成员
        /// </summary>
        private static SVROtherInOut _SVRObject = null;
        /// <summary>
        /// 静态私有成员，锁标记
        /// </summary>
        private static object _objLock = new object();
        #endregion
        #region 成员 BLL调用
        /// <summary>
        /// All BLL helpers are singletons fetched once, when this service's single instance is
        /// constructed.
        /// </summary>
        private BLLGLRecordType _BLLRecordType = BLLGLRecordType.GetInstance();
        private BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();
        private BLLBSBillDetail _BLLBillDetail = BLLBSBillDetail.GetInstance();
        private BLLBSBillPay _BLLBillPay = BLLBSBillPay.GetInstance();
        private BLLBSOtherInOut _BLLOtherInOut = BLLBSOtherInOut.GetInstance();
        #endregion

        /// <summary>
        /// 根据其它收支记录，生成描述
        /// </summary>
        /// <param name="model">其它收支记录</param>
        /// <returns>描述</returns>
        private string GetBillInfo(BSOtherInOutInfo model)
        {
            string strInfo = "";
            
            // Only InMoney counts as income; any other InOutType value is described as expenditure
            // using OutValue.
            if (model.InOutType == Convert.ToInt32(HTOtherInOutType.InMoney))
            {
                // Amounts are formatted to two decimals, e.g. InValue 12.5 gives "其它收入 12.50".
                strInfo = "其它收入 " + model.InValue.ToString("0.00");
            }
            else
            {
                strInfo = "其它支出 " + model.OutValue.ToString("0.00");
            }

            return strInfo;
        }
        /// <summary>
        /// 保存 其它收入
        /// </summary>
        /// <param name="strInOutClass">其它收入 类别编号</param>
        /// <param name="decInMoney">其它收入 金额</param>
        /// <param name="strRemark">其它收入 说明</param>
        /// <param name="payInfo">支付</param>
        /// <returns>账单号</returns>
        public string SaveInMoney(string strInOutClass, decimal decInMoney, string strRemark, SavePayInfo payInfo)
        {
            // Declared outside the scope so the bill number is still available for the return
            // after the using block disposes.
            string strBillRecordNo = "";
            string strPayRecordNo = "";

            // Every insert below enlists in this scope; an exception at any step, such as
            // Guid.Parse failing on a global value, skips Complete so the master, record, detail
            // and payment are rolled back together.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取单据号
                strBillRecordNo = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.BSBillMaster));
                // Two separate numbers are drawn, one for the bill master and one for the payment
                // record; both are also stored on the income record so it can be traced to each.
                strPayRecordNo = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.BSBillPay));

                //保存主单
                BSBillMasterInfo billMasterModel = new BSBillMasterInfo();

                // This SysID is later copied into the detail's Bill and into
                // payInfo.BillMasterSysID, so it must be set before either is built.
                billMasterModel.SysID = Guid.NewGuid();
                billMasterModel.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                billMasterModel.RowUDTime = DateTime.Now;

                billMasterModel.RecordNo = strBillRecordNo;
                billMasterModel.BillClass = Convert.ToInt32(HTBillClass.OtherInOut);
                billMasterModel.BillStatus = Convert.ToInt32(HTBillStatus.BillFinish);

                // Master totals come from payInfo, not from decInMoney; PayValue and RealValue
                // both take payInfo.RealValue.
                billMasterModel.PayValue = payInfo.RealValue;
                billMasterModel.RealValue = payInfo.RealValue;
                billMasterModel.CostValue = payInfo.CostValue;
                billMasterModel.RunValue = payInfo.RunValue;
                billMasterModel.DiscountValue = payInfo.DiscountValue;
                billMasterModel.PresentValue = payInfo.PresentValue;
                billMasterModel.ServiceValue = payInfo.ServiceValue;
                billMasterModel.LowPosValue = payInfo.LowPosValue;
                billMasterModel.ZeroValue = payInfo.ZeroValue;

                billMasterModel.BillBy = HTGlobalInfo.gsOprtNoName;
                billMasterModel.BillDay = DateTime.Now;
                billMasterModel.PayBy = HTGlobalInfo.gsOprtNoName;
                billMasterModel.PayDay = DateTime.Now;

                // The bill starts with print template Print001 and a print count of 1;
                // SVRRecordPrint.AddPrintNum raises RecordPrintNum each time the bill is printed
                // with Print001 or one of the other print numbers it lists.
                billMasterModel.RecordPrintNo = Convert.ToInt32(HTRecordPrint.Print001).ToString();
                billMasterModel.RecordPrintNum = 1;
                
                // Guid.Parse throws a FormatException if the global Part or Shop value is not a
                // GUID string, which aborts the whole save.
                billMasterModel.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                billMasterModel.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);

                billMasterModel.Computer = HTGlobalInfo.gsComputer;
                billMasterModel.ComputerIP = HTGlobalInfo.gsComputerIP;
                billMasterModel.CreateBy = HTGlobalInfo.gsOprtNoName;
                billMasterModel.CreateDay = DateTime.Now;
                billMasterModel.ModifyBy = HTGlobalInfo.gsOprtNoName;
                billMasterModel.ModifyDay = DateTime.Now;

                // The master is added first; the income record and detail that follow refer to its
                // record number and SysID.
                _BLLBillMaster.Add(billMasterModel);

                //保存其它收支
                BSOtherInOutInfo otherInOutModel = new BSOtherInOutInfo();

                otherInOutModel.SysID = Guid.NewGuid();
                otherInOutModel.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                otherInOutModel.RowUDTime = DateTime.Now;

                otherInOutModel.InOutClass = strInOutClass;
                otherInOutModel.InOutTime = DateTime.Now;
                // InOutType must be set before GetBillInfo runs below, since it decides the income
                // or expenditure wording.
                otherInOutModel.InOutType = Convert.ToInt32(HTOtherInOutType.InMoney);
                otherInOutModel.InValue = decInMoney;
                otherInOutModel.BillRecordNo = strBillRecordNo;
                otherInOutModel.PayRecordNo = strPayRecordNo;

                otherInOutModel.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                otherInOutModel.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);

                otherInOutModel.Computer = HTGlobalInfo.gsComputer;
                otherInOutModel.ComputerIP = HTGlobalInfo.gsComputerIP;
                otherInOutModel.CreateBy = HTGlobalInfo.gsOprtNoName;
                otherInOutModel.CreateDay = DateTime.Now;
                otherInOutModel.ModifyBy = HTGlobalInfo.gsOprtNoName;
                otherInOutModel.ModifyDay = DateTime.Now;

                otherInOutModel.Remark = strRemark;

                _BLLOtherInOut.Add(otherInOutModel);

                //保存账单明细
                BSBillDetailInfo billDetailModel = null;

                //保存其它收支明细
                billDetailModel = new BSBillDetailInfo();

                billDetailModel.SysID = Guid.NewGuid();
                billDetailModel.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                billDetailModel.RowUDTime = DateTime.Now;

                billDetailModel.Bill = billMasterModel.SysID;
                billDetailModel.BillRecordNo = strBillRecordNo;
                billDetailModel.BillTime = DateTime.Now;
                billDetailModel.BillType = Convert.ToInt32(HTBillType.BSOtherInOutIn);
                // BillValue holds the income record's SysID, linking the detail line to the
                // BSOtherInOutInfo row, while Bill links it to the master.
                billDetailModel.BillValue = otherInOutModel.SysID;
                billDetailModel.BillInfo = this.GetBillInfo(otherInOutModel);
                // The detail carries decInMoney as both real and cost value with no discount or
                // present, e.g. 100 in gives RealValue 100 and CostValue 100.
                billDetailModel.RealValue = decInMoney;
                billDetailModel.CostValue = decInMoney;
                billDetailModel.DiscountValue = 0;
                billDetailModel.PresentValue = 0;

                billDetailModel.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                billDetailModel.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);

                billDetailModel.Computer = HTGlobalInfo.gsComputer;
                billDetailModel.ComputerIP = HTGlobalInfo.gsComputerIP;
                billDetailModel.CreateBy = HTGlobalInfo.gsOprtNoName;
                billDetailModel.CreateDay = DateTime.Now;
                billDetailModel.ModifyBy = HTGlobalInfo.gsOprtNoName;
                billDetailModel.ModifyDay = DateTime.Now;

                billDetailModel.Remark = strRemark;

                _BLLBillDetail.Add(billDetailModel);

                //保存支付记录
                payInfo.BillMasterSysID = billMasterModel.SysID;
                // These assignments change the caller's payInfo object, so after return it carries
                // the master SysID and both record numbers; SavePay then stores the payment under
                // them.
                payInfo.BillRecordNo = strBillRecordNo;
                payInfo.PayRecordNo = strPayRecordNo;

                _BLLBillPay.SavePay(payInfo);

                ts.Complete();
            }

            // Only the bill number is returned; the pay number is reachable through
            // payInfo.PayRecordNo.
            return strBillRecordNo;
        }
        /// <summary>
        /// 保存 其它支出
        /// </summary>
        /// <param name="strInOutClass">其它支出 类别编号</param>
        /// <param name="decOutMoney">其它支出 金额</param>
        /// <param name="strRemark">其它支出 说明</param>
        /// <param name="payInfo">支付</param>
        /// <returns>账单号</returns>
        public string SaveOutMoney(string strInOutClass, decimal decOutMoney, string strRemark, SavePayInfo payInfo)
        {
            string strBillRecordNo = "";
            string strPayRecordNo = "";

            // Same single-transaction sequence as SaveInMoney; only the signs, the detail type,
            // the InOutType and the pay call differ.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取单据号
                strBillRecordNo = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.BSBillMaster));
                strPayRecordNo = _BLLRecordType.GetRecordNo(Convert.ToInt32(HTRecordType.BSBillPay));

                //保存主单
                BSBillMasterInfo billMasterModel = new BSBillMasterInfo();

                billMasterModel.SysID = Guid.NewGuid();
                billMasterModel.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                billMasterModel.RowUDTime = DateTime.Now;

                billMasterModel.RecordNo = strBillRecordNo;
                billMasterModel.BillClass = Convert.ToInt32(HTBillClass.OtherInOut);
                billMasterModel.BillStatus = Convert.ToInt32(HTBillStatus.BillFinish);

                // Expenditure is stored as negative money: payInfo.RealValue 50 gives PayValue and
                // RealValue -50, and every other total is negated the same way.
                billMasterModel.PayValue = -payInfo.RealValue;
                billMasterModel.RealValue = -payInfo.RealValue;
                billMasterModel.CostValue = -payInfo.CostValue;
                billMasterModel.RunValue = -payInfo.RunValue;
                billMasterModel.DiscountValue = -payInfo.DiscountValue;
                billMasterModel.PresentValue = -payInfo.PresentValue;
                billMasterModel.ServiceValue = -payInfo.ServiceValue;
                billMasterModel.LowPosValue = -payInfo.LowPosValue;
                billMasterModel.ZeroValue = -payInfo.ZeroValue;

                billMasterModel.BillBy = HTGlobalInfo.gsOprtNoName;
                billMasterModel.BillDay = DateTime.Now;
                billMasterModel.PayBy = HTGlobalInfo.gsOprtNoName;
                billMasterModel.PayDay = DateTime.Now;

                billMasterModel.RecordPrintNo = Convert.ToInt32(HTRecordPrint.Print001).ToString();
                billMasterModel.RecordPrintNum = 1;
                
                billMasterModel.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                billMasterModel.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);

                billMasterModel.Computer = HTGlobalInfo.gsComputer;
                billMasterModel.ComputerIP = HTGlobalInfo.gsComputerIP;
                billMasterModel.CreateBy = HTGlobalInfo.gsOprtNoName;
                billMasterModel.CreateDay = DateTime.Now;
                billMasterModel.ModifyBy = HTGlobalInfo.gsOprtNoName;
                billMasterModel.ModifyDay = DateTime.Now;

                _BLLBillMaster.Add(billMasterModel);

                //保存其它收支
                BSOtherInOutInfo otherInOutModel = new BSOtherInOutInfo();

                otherInOutModel.SysID = Guid.NewGuid();
                otherInOutModel.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                otherInOutModel.RowUDTime = DateTime.Now;

                otherInOutModel.InOutClass = strInOutClass;
                otherInOutModel.InOutTime = DateTime.Now;
                // OutMoney makes GetBillInfo use OutValue, giving "其它支出 50.00" for 50.
                otherInOutModel.InOutType = Convert.ToInt32(HTOtherInOutType.OutMoney);
                otherInOutModel.OutValue = decOutMoney;
                otherInOutModel.BillRecordNo = strBillRecordNo;
                otherInOutModel.PayRecordNo = strPayRecordNo;

                otherInOutModel.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                otherInOutModel.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);

                otherInOutModel.Computer = HTGlobalInfo.gsComputer;
                otherInOutModel.ComputerIP = HTGlobalInfo.gsComputerIP;
                otherInOutModel.CreateBy = HTGlobalInfo.gsOprtNoName;
                otherInOutModel.CreateDay = DateTime.Now;
                otherInOutModel.ModifyBy = HTGlobalInfo.gsOprtNoName;
                otherInOutModel.ModifyDay = DateTime.Now;

                otherInOutModel.Remark = strRemark;

                // Same record shape as income, with OutValue set instead of InValue.
                _BLLOtherInOut.Add(otherInOutModel);

                //保存账单明细
                BSBillDetailInfo billDetailModel = null;

                //保存其它收支明细
                billDetailModel = new BSBillDetailInfo();

                billDetailModel.SysID = Guid.NewGuid();
                billDetailModel.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                billDetailModel.RowUDTime = DateTime.Now;

                billDetailModel.Bill = billMasterModel.SysID;
                billDetailModel.BillRecordNo = strBillRecordNo;
                billDetailModel.BillTime = DateTime.Now;
                // BSOtherInOutOut marks the detail as an expenditure line, the counterpart of
                // BSOtherInOutIn in SaveInMoney.
                billDetailModel.BillType = Convert.ToInt32(HTBillType.BSOtherInOutOut);
                billDetailModel.BillValue = otherInOutModel.SysID;
                billDetailModel.BillInfo = this.GetBillInfo(otherInOutModel);
                // The detail sign matches the negated master: decOutMoney 50 gives RealValue and
                // CostValue -50.
                billDetailModel.RealValue = -decOutMoney;
                billDetailModel.CostValue = -decOutMoney;
                billDetailModel.DiscountValue = 0;
                billDetailModel.PresentValue = 0;

                billDetailModel.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                billDetailModel.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);

                billDetailModel.Computer = HTGlobalInfo.gsComputer;
                billDetailModel.ComputerIP = HTGlobalInfo.gsComputerIP;
                billDetailModel.CreateBy = HTGlobalInfo.gsOprtNoName;
                billDetailModel.CreateDay = DateTime.Now;
                billDetailModel.ModifyBy = HTGlobalInfo.gsOprtNoName;
                billDetailModel.ModifyDay = DateTime.Now;

                billDetailModel.Remark = strRemark;

                _BLLBillDetail.Add(billDetailModel);

                //保存支付记录
                payInfo.BillMasterSysID = billMasterModel.SysID;
                payInfo.BillRecordNo = strBillRecordNo;
                payInfo.PayRecordNo = strPayRecordNo;

                // SaveBackPay, not SavePay, records money going out; the bill link and pay record
                // number are set on payInfo the same way as for income.
                _BLLBillPay.SaveBackPay(payInfo);

                ts.Complete();
            }

            return strBillRecordNo;
        }
    }
}
