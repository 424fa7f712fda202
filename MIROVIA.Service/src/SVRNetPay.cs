/*
 * Runs online payments through a provider object chosen per record and persists the resulting
 * payment records. A record is first inserted with a new record number by AddNetPay; Pay, Counter
 * (reversal) or QueryNetPay then call the provider and afterwards save the model inside a
 * TransactionScope. Counter and QueryNetPay also mark the original payment as reversed and
 * cross-link the two records through LinkRecordNo. The provider comes from the record's
 * PayModeType, except in QueryNetPayByOrderCode, which has no record and uses a cached parameter
 * instead.
 */
using System;
using System.Transactions;

using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Global;

namespace MIROVIA.Service
{
    /// <summary>
    /// Service层-线上支付
    /// </summary>
    public class SVRNetPay
    {
        #region 成员 多线程安全单例模式
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <returns></returns>
        private SVRNetPay() { }
        /// <summary>
        /// 获取该对象的单实例，静态方法
        /// </summary>
        /// <returns></returns>
        public static SVRNetPay GetInstance()
        {
            // The outer check avoids the lock after creation; the inner check keeps a thread that
            // waited on the lock from making a second instance.
            if (_SVRObject == null)
            {
                lock (_objLock)
                {
                    if (_SVRObject == null)
                    {
                        _SVRObject = new SVRNetPay();
                    }
                }
            }
            return _SVRObject;
        }
        /// <summary>
        /// 静态私有成员
        /// </summary>
        private static SVRNetPay _SVRObject = null;
        /// <summary>
        /// 静态私有成员，锁标记
        /// </summary>
        private static object _objLock = new object();
        #endregion
        #region 成员 BLL调用
        private BLLBSNetPay _BLLNetPay = BLLBSNetPay.GetInstance();
        #endregion

        /// <summary>
        /// 根据线上流水模型，返回对应的SSPNetPay支付对象
        /// </summary>
        /// <param name="model">线上流水模型</param>
        /// <returns>SS对象</returns>
        private ISSPay GetPayInstance(BSNetPayInfo model)
        {
            // Picks the provider from the stored mode, SSApiPay or SSPay; any other PayModeType
            // value returns null.
            if (model.PayModeType == Convert.ToInt32(HTPayModeType.SSApiPay))
            {
                return new SSApiPay();
            }

            if (model.PayModeType == Convert.ToInt32(HTPayModeType.SSPay))
            {
                return new SSPay();
            }

            return null;
        }
        /// <summary>
        /// 根据参数配置返回对应的SSPNetPay支付对象
        /// </summary>
        /// <returns>SS对象</returns>
        private ISSPay GetPayInstance()
        {
            // The parameter flag chooses SSPay when set and SSApiPay otherwise, so this overload
            // never returns null.
            if (BLLBSNetPay.GetInstance().GetParamWithCacheIsSSPay())
            {
                return new SSPay();
            }
            else
            {
                return new SSApiPay();
            }
        }
        /// <summary>
        /// 判断是否可以撤销，只能是当天撤销。过了当天就不能撤销
        /// </summary>
        /// <param name="model">线上流水模型</param>
        /// <returns>是否可以撤销</returns>
        public bool CanCounter(BSNetPayInfo model)
        {
            // Compares against midnight today: a payment at 23:59 yesterday returns false, one at
            // 00:01 today returns true, as does any PayTime later than now.
            if (model.PayTime < DateTime.Now.Date)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// 插入线上支付
        /// </summary>
        /// <param name="model">线上流水模型</param>
        public string AddNetPay(BSNetPayInfo model)
        {
            BLLGLRecordType bll = BLLGLRecordType.GetInstance();
            string strNetPayRecordNo = "";
            // Number allocation and insert share one transaction; if Add throws, Complete is never
            // reached and disposing the scope rolls back the enlisted work.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取单据号
                strNetPayRecordNo = bll.GetRecordNo(Convert.ToInt32(HTRecordType.BSNetPay));
                model.RecordNo = strNetPayRecordNo;

                //保存主单
                _BLLNetPay.Add(model);

                ts.Complete();
            }

            return strNetPayRecordNo;
        }
        /// <summary>
        /// 支付
        /// </summary>
        /// <param name="model">线上流水模型</param>
        public void Pay(BSNetPayInfo model)
        {
            ISSPay ssPay = this.GetPayInstance(model);
            // The provider call happens before and outside the transaction; only the local save
            // below is transactional, and it stores the model as it stands after the provider
            // call.
            ssPay.Pay(model);

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //保存主单
                _BLLNetPay.Update(model);

                ts.Complete();
            }
        }
        /// <summary>
        /// 撤销线上支付，撤销成功后把原始线上流水状态改为撤销
        /// </summary>
        /// <param name="modelNetPay">原始线上流水模型</param>
        /// <param name="modelCounter">撤销线上流水模型</param>
        public void Counter(BSNetPayInfo modelNetPay, BSNetPayInfo modelCounter)
        {
            // The provider is chosen from the reversal record's mode, not the original's.
            ISSPay ssPay = this.GetPayInstance(modelCounter);

            ssPay.Counter(modelCounter);

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //保存撤销主单
                _BLLNetPay.Update(modelCounter);

                //如果撤销成功，则把原记录的状态改为【撤销】
                if (modelCounter.PayStatus == Convert.ToInt32(HTNetPayStatus.ReceiveSuccess))
                {
                    // Only a successful reversal touches the original: it becomes NetPayToBackPay,
                    // records a full refund equal to its PayValue (a 30.00 payment gets
                    // RefundValue 30.00) and links to the reversal's record number; both updates
                    // commit together.
                    modelNetPay.PayStatus = Convert.ToInt32(HTNetPayStatus.NetPayToBackPay);                    
                    modelNetPay.RefundValue = modelNetPay.PayValue;
                    modelNetPay.LinkRecordNo = modelCounter.RecordNo;

                    modelNetPay.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelNetPay.ModifyDay = DateTime.Now;

                    _BLLNetPay.Update(modelNetPay);
                }

                ts.Complete();
            }
        }
        /// <summary>
        /// 根据流水号查询线上支付
        /// </summary>
        public void QueryNetPay(BSNetPayInfo model)
        {
            ISSPay ssPay = this.GetPayInstance(model);

            ssPay.QueryNetPay(model);

            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                //处理异常的撤销，如果在SS查询到撤销记录了，则把原始记录改为撤销状态
                if (model.PayStatus == Convert.ToInt32(HTNetPayStatus.ReceiveSuccess)
                    && model.TransType == Convert.ToInt32(HTNetPayTransType.BackPay))
                {
                    // Reached only when the provider reports a successful reversal; the original
                    // is found through the reversal's LinkRecordNo.
                    BSNetPayInfo originalNetPayModel = _BLLNetPay.GetModelByRecordNo(model.LinkRecordNo);

                    // An original already in another status, such as one Counter has marked, keeps
                    // its fields unchanged, though it is still passed to Update below.
                    if (originalNetPayModel.PayStatus == Convert.ToInt32(HTNetPayStatus.ReceiveSuccess))
                    {
                        originalNetPayModel.PayStatus = Convert.ToInt32(HTNetPayStatus.NetPayToBackPay);
                        originalNetPayModel.LinkRecordNo = model.RecordNo;

                        originalNetPayModel.ModifyBy = HTGlobalInfo.gsOprtNoName;
                        originalNetPayModel.ModifyDay = DateTime.Now;
                    }

                    _BLLNetPay.Update(originalNetPayModel);
                }

                //保存查询到的网络流水记录
                _BLLNetPay.Update(model);

                ts.Complete();
            }
        }
        /// <summary>
        /// 根据订单号查询线上支付
        /// </summary>
        public string QueryNetPayByOrderCode(string strOrderCode)
        {
            // No record exists to choose from, so the provider comes from configuration and its
            // result string is returned as given.
            ISSPay ssPay = this.GetPayInstance();

            return ssPay.QueryNetPayByOrderCode(strOrderCode);
        }
    }
}
