/*
 * Computes a bill amount for a time interval under a price plan by moving a cursor time from the
 * start toward the end. The public CalcMoney resets the instance fields and calls the
 * parameterless CalcMoney until the cursor reaches the end. That method looks for a plan detail
 * whose time section contains the cursor, passing the shop's holiday flag. If one matches, the
 * three-argument overload charges price steps for it; if none does, the cursor moves on one
 * minute. Each charge is discounted, rounded to two decimals and added to _BillMoney.
 */
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using System;

namespace MIROVIA.Service
{
    /// <summary>
    /// 计算价格，根据相关条件返回计算金额
    /// </summary>
    public class HTCalcPrice
    {
        #region Global Field

        /// <summary>
        /// _StartTime and _EndTime bound the billed interval; _CurrTime is the cursor that every
        /// step advances.
        /// </summary>
        private DateTime _StartTime = DateTime.Now;
        private DateTime _EndTime = DateTime.Now;
        private DateTime _CurrTime = DateTime.Now;

        private BLLGLHoliday _BLLHoliday = BLLGLHoliday.GetInstance();
        private BLLGLPricePlan _BLLPricePlan = BLLGLPricePlan.GetInstance();
        private BLLGLPricePlanDetail _BLLPricePlanDetail = BLLGLPricePlanDetail.GetInstance();
        private BLLGLPrice _BLLPrice = BLLGLPrice.GetInstance();
        private BLLGLTimeSection _BLLTimeSection = BLLGLTimeSection.GetInstance();

        /// <summary>
        /// Set by the public CalcMoney before any calculation runs.
        /// </summary>
        private Guid? _PricePlanSysID = null;
        /// <summary>
        /// 14-选中的账单金额  
        /// </summary>
        private decimal _BillMoney = 0;

        #endregion

        #region 计算逻辑处理

        /// <summary>
        /// Charges at most one section per call, because it returns after the overload, so the
        /// caller's loop picks a section again for the new cursor.
        /// </summary>
        private void CalcMoney()
        {
            GLTimeSectionInfo modelTimeSection = null;
            GLPriceInfo modelPrice = null;
            GLPricePlanInfo modelPricePlan = _BLLPricePlan.GetModel(_PricePlanSysID);
            //遍历
            foreach (var item in _BLLPricePlanDetail.GetModelByType(modelPricePlan.SysID))
            {
                modelTimeSection = _BLLTimeSection.GetModel(item.TimeSection);
                modelPrice = _BLLPrice.GetModel(item.Price);
                // The holiday flag is computed for the cursor's date with the global shop id, so a
                // section can match differently on holidays.
                if (modelTimeSection.IsInTimeSection(_CurrTime, _BLLHoliday.IsHoliday(Guid.Parse(HTGlobalInfo.gsShopSysID), _CurrTime)))
                {   //是时间段，则进入金额处理程序
                    CalcMoney(modelTimeSection, modelPrice, item.Discount);
                    return;
                }
            }
            //不在任何时间段内，前进一分钟   10:00 - 10:01    
            _CurrTime = _CurrTime.AddMinutes(1);
        }

        private void CalcMoney(GLTimeSectionInfo modelTimeSection, GLPriceInfo modelPrice, int nPriceDiscount)
        {
            DateTime removalStartTime = modelTimeSection.StartTime.Value;
            // Only the hour and minute of the section bounds are kept and placed on the cursor's
            // date; for example, a section ending 23:30 becomes 23:30 on the cursor's day.
            removalStartTime = _CurrTime.Date.AddHours(removalStartTime.Hour).AddMinutes(removalStartTime.Minute);
            DateTime removalEndTime = modelTimeSection.EndTime.Value;
            removalEndTime = _CurrTime.Date.AddHours(removalEndTime.Hour).AddMinutes(removalEndTime.Minute);
            //std时间，std价格，diff时间diff时间，std是否，分钟时间，分钟价格，是否连续
            int nFirstTime = modelPrice.FirstTime;
            decimal decFirstPrice = modelPrice.FirstPrice;
            int nFirstDiffTime = modelPrice.FirstDiffTime;
            int nSecondDiffTime = modelPrice.SecondDiffTime;
            bool bIsSecond = modelPrice.IsSecond;
            int nFirstCountTime = modelPrice.FirstCountTime;
            int nSecondTime = modelPrice.SecondTime;
            decimal decSecondPrice = modelPrice.SecondPrice;
            bool bIsContinue = modelPrice.IsContinue;
            // If less than FirstDiffTime remains before the end, that remainder is not charged:
            // the cursor jumps to the end.
            if (PelraRiaTime.GetTimeSpan((int)HTTimeSpanType.Second, _CurrTime, _EndTime) < nFirstDiffTime)
            {
                _CurrTime = _EndTime;
                return;
            }
            decimal currMoney = 0;
            int currAddTime = 0;
               
            // Each pass charges one step. For example, with price 10, step 60 and discount 80,
            // every 60 minutes adds 10 * 80 / 100 = 8.00. The loop stops at the section end unless
            // IsContinue is set.
            do
            {
                //1. Price of the current step
                if (!bIsSecond)
                {   //no split timing
                    currMoney = decFirstPrice;
                    currAddTime = nFirstTime;
                }
                else
                {   //split timing
                    // With split timing, steps that begin before FirstCountTime has elapsed since
                    // the bill start use the first price and step. Later steps use the second
                    // ones.
                    if (PelraRiaTime.GetTimeSpan((int)HTTimeSpanType.Second, _StartTime, _CurrTime) < nFirstCountTime)
                    {
                        currMoney = decFirstPrice;
                        currAddTime = nFirstTime;
                    }
                    else
                    {
                        currMoney = decSecondPrice;
                        currAddTime = nSecondTime;
                    }
                }

                //discount
                currMoney = currMoney * nPriceDiscount / 100;
                //limit two numbers after decimal point
                currMoney = PelraRiaCalc.GetDecimal(currMoney, 2);    //formation: xxx.xx
                //accumulated amount
                _BillMoney += currMoney;

                //Judging time boundaries: If the current time is greater than the billing end time
                _CurrTime = _CurrTime.AddMinutes(currAddTime);
                // A step that crosses the end is still charged in full.
                if (_CurrTime >= _EndTime)
                    return;

                //2. Current time does not meet the second diff time           
                if (PelraRiaTime.GetTimeSpan((int)HTTimeSpanType.Second, _CurrTime, _EndTime) < nSecondDiffTime)
                {
                    // A remainder shorter than SecondDiffTime is not charged.
                    _CurrTime = _EndTime;
                    return;
                }
                //Stop when the current time reaches the end of the time section, unless the price continues        
            } while (!(_CurrTime >= removalEndTime) || bIsContinue);
        }

        #endregion

        #region Constructor

        public HTCalcPrice()
        {

        }

        #endregion

        #region External interface

        public decimal CalcMoney(DateTime dtStartTime, DateTime dtEndTime, Guid? sysIDPricePlan)
        {
            // The fields are reset on every call, so one instance can be reused for more bills.
            _StartTime = dtStartTime;
            _EndTime = dtEndTime;
            _PricePlanSysID = sysIDPricePlan;
            _BillMoney = 0;
            _CurrTime = dtStartTime;            //时间转移
            while ((_CurrTime < _EndTime))
            {
                CalcMoney();
            }
            // If the end is not after the start, the loop never runs and 0 is returned.
            return _BillMoney;
        }

        #endregion
    }
}
