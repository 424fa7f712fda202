/*
 * Computes the charge for using a venue between a start time and an end time by moving a cursor,
 * _CurrTime, from the start to the end. The public CalcMoney resets the result fields and then
 * calls the parameterless CalcMoney repeatedly. That method finds the first price-plan detail
 * whose time section covers the cursor, taking shop holidays into account, and hands it to the
 * billing overload. The billing overload adds charged blocks to _VenueMoney and advances the
 * cursor. Results are read afterwards from HTVenueMoney, HTPriceType and HTPriceColor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Fun;
namespace MIROVIA.Service
{
    public class HTCalcVenueMoney
    {
        private Guid? _ShopSysID = null;
        private Guid? _VenueTypeSysID = null;
        private Guid? _EmpTypeSysID = null;
        /// <summary>
        /// Reset to PriceType_None for each calculation, so only the first matched venue price sets
        /// the type and the colour.
        /// </summary>
        private int _PriceType = (int)HTVenuePriceType.PriceType_None;
        private decimal _VenueMoney = 0;
        private DateTime _StartTime = DateTime.Now;
        private DateTime _EndTime = DateTime.Now;
        private DateTime _CurrTime = DateTime.Now;
        private Color _PriceColor = Color.Black;
        private BLLGLHoliday _BLLHoliday = BLLGLHoliday.GetInstance();
        private BLLSptVenuePrice _BLLVenuePrice = BLLSptVenuePrice.GetInstance();
        private BLLGLPricePlan _BLLPricePlan = BLLGLPricePlan.GetInstance();
        private BLLGLPricePlanDetail _BLLPricePlanDetail = BLLGLPricePlanDetail.GetInstance();
        private BLLGLPrice _BLLPrice = BLLGLPrice.GetInstance();
        private BLLGLTimeSection _BLLTimeSection = BLLGLTimeSection.GetInstance();


        public int HTPriceType
        {
            set { _PriceType = value; }
            get { return _PriceType; }
        }
        public decimal HTVenueMoney
        {
            set { _VenueMoney = value; }
            get { return _VenueMoney; }
        }
        public Color HTPriceColor
        {
            set { _PriceColor = value; }
            get { return _PriceColor; }
        }

        /// <summary>
        /// Venue prices are taken in list order. Entries for another venue type are skipped, and
        /// VIP entries also need the employee type to match; the ids are compared by their string
        /// forms. Within a plan, the first detail whose time section contains the cursor wins, and
        /// the method returns right after billing it.
        /// </summary>
        private void CalcMoney()
        {
            List<SptVenuePriceInfo> listModel = _BLLVenuePrice.GetModelByType(_VenueTypeSysID);

            GLPricePlanInfo modelPricePlan = null;
            GLTimeSectionInfo modelTimeSection = null;
            GLPriceInfo modelPrice = null;
            foreach (SptVenuePriceInfo modelVenuePrice in listModel)
            {
                if (modelVenuePrice.VenueType.ToString() != _VenueTypeSysID.ToString()) continue;
                if (modelVenuePrice.PriceType == Convert.ToInt32(HTVenuePriceType.PriceType_VIP))
                {
                    if (modelVenuePrice.EmpType.ToString() != _EmpTypeSysID.ToString()) continue;
                }

                modelPricePlan = _BLLPricePlan.GetModel(modelVenuePrice.PricePlan);
                foreach(GLPricePlanDetailInfo modelPricePlanDetail in 
                    _BLLPricePlanDetail.GetModelByType(modelPricePlan.SysID))
                {
                    modelTimeSection = _BLLTimeSection.GetModel(modelPricePlanDetail.TimeSection);
                    modelPrice = _BLLPrice.GetModel(modelPricePlanDetail.Price);

                    if (modelTimeSection.IsInTimeSection(_CurrTime, _BLLHoliday.IsHoliday(_ShopSysID, _CurrTime)))
                    {
                        if (_PriceType == (int)HTVenuePriceType.PriceType_None)
                        {
                            _PriceType = modelVenuePrice.PriceType;
                            _PriceColor = Color.FromArgb(modelPricePlanDetail.ShowColor);
                        }

                        CalcMoney(modelTimeSection, modelPrice, modelVenuePrice.Discount, modelPricePlanDetail.Discount);
                        return;
                    }
                }
            }

            // No section covered the cursor, so this one-minute step is what keeps the outer loop
            // moving toward the end time.
            _CurrTime = _CurrTime.AddMinutes(1);
        }

        /// <summary>
        /// Bills consecutive blocks from the cursor until it reaches the end time, a waived
        /// remainder or the section end. Example with FirstDiffTime 15, FirstTime 60, FirstPrice
        /// 20, both discounts 100 and no second price: 10:00 to 10:50 leaves 50 minutes, so one
        /// block of 20 is charged and the cursor moves to 11:00, past the end. From 10:00 to 10:10
        /// only 10 minutes remain, which is below 15, so nothing is charged.
        /// </summary>
        private void CalcMoney(GLTimeSectionInfo modelTimeSection, GLPriceInfo modelPrice,
            int nVenueDiscount, int nPriceDiscount)
        {
            DateTime dtModelTimeSectionStart = modelTimeSection.StartTime.Value;
            dtModelTimeSectionStart = _CurrTime.Date.AddHours(dtModelTimeSectionStart.Hour).AddMinutes(dtModelTimeSectionStart.Minute);
            DateTime dtModelTimeSectionEnd = modelTimeSection.EndTime.Value;
            dtModelTimeSectionEnd = _CurrTime.Date.AddHours(dtModelTimeSectionEnd.Hour).AddMinutes(dtModelTimeSectionEnd.Minute);

            int nModelPriceFirstTime = modelPrice.FirstTime;
            decimal decModelPriceFirstPrice = modelPrice.FirstPrice;
            int nModelPriceFirstDiffTime = modelPrice.FirstDiffTime;
            int nModelPriceSecondDiffTime = modelPrice.SecondDiffTime;
            bool bModelPriceIsSecond = modelPrice.IsSecond;
            int nModelPriceFirstCountTime = modelPrice.FirstCountTime;
            int nModelPriceSecondTime = modelPrice.SecondTime;
            decimal decModelPriceSecondPrice = modelPrice.SecondPrice;
            bool bModelPriceIsContinue = modelPrice.IsContinue;

            if (PelraRiaTime.GetTimeSpan((int)HTTimeSpanType.TimeSpan_Minute,
                    _CurrTime, _EndTime) < nModelPriceFirstDiffTime) { _CurrTime = _EndTime; return; }

            decimal decCalcVenueMoney = 0M;

            int nAddMinutes = 0;
            do
            {
                // Step 2.2.3 是否需要加价
                if (!bModelPriceIsSecond)
                {
                    decCalcVenueMoney = decModelPriceFirstPrice;
                    nAddMinutes = nModelPriceFirstTime;
                }
                else
                {
                    // With a second price, elapsed time counts from the overall start, not the
                    // section start, so the FirstCountTime minutes at the first price apply once
                    // per calculation.
                    if (PelraRiaTime.GetTimeSpan((int)HTTimeSpanType.TimeSpan_Minute,
                            _StartTime, _CurrTime) < nModelPriceFirstCountTime)
                    {
                        decCalcVenueMoney = decModelPriceFirstPrice;
                        nAddMinutes = nModelPriceFirstTime;
                    }
                    else
                    {
                        decCalcVenueMoney = decModelPriceSecondPrice;
                        nAddMinutes = nModelPriceSecondTime;
                    }
                }

                // Step 2.2.1 打折计算 门票打折，价格优惠打折
                decCalcVenueMoney = (decCalcVenueMoney * nPriceDiscount) / 100M;
                // The price-plan discount is applied and rounded to two places with GetDecimal
                // before the venue discount. For example, 30 at 80 gives 24.00, and then at 90
                // gives 21.60.
                decCalcVenueMoney = PelraRiaCalc.GetDecimal(decCalcVenueMoney, 2);
                decCalcVenueMoney = (decCalcVenueMoney * nVenueDiscount) / 100M;
                decCalcVenueMoney = PelraRiaCalc.GetDecimal(decCalcVenueMoney, 2);

                // Step 2.2.2 算钱
                _VenueMoney += decCalcVenueMoney;

                // The loop advances only by FirstTime or SecondTime minutes, so those values must
                // be positive for it to reach one of its exits.
                _CurrTime = _CurrTime.AddMinutes(nAddMinutes);
                if (_CurrTime >= _EndTime) return;

                // As with the first check, a leftover shorter than SecondDiffTime is not charged;
                // the cursor jumps straight to the end.
                if (PelraRiaTime.GetTimeSpan((int)HTTimeSpanType.TimeSpan_Minute,
                    _CurrTime, _EndTime) < nModelPriceSecondDiffTime) { _CurrTime = _EndTime; return; }

                // Leaving at the section end lets the outer loop choose the price of the next
                // section. With IsContinue set, the current price keeps being charged past the
                // section end.
                if (_CurrTime >= dtModelTimeSectionEnd && !bModelPriceIsContinue) break;

            } while (true);     
        }

        /// <summary>
        /// Overwrites all per-run state before stepping, so one instance can be reused for
        /// successive calculations; call it before reading the result properties.
        /// </summary>
        public void CalcMoney(Guid? guidShop, Guid? guidVenueType, Guid? guidEmpType, DateTime dtStartTime, DateTime dtEndTime)
        {
            _ShopSysID = guidShop;
            _VenueTypeSysID = guidVenueType;
            _EmpTypeSysID = guidEmpType;
            _StartTime = dtStartTime;
            _EndTime = dtEndTime;
            _PriceType = (int)HTVenuePriceType.PriceType_None;
            _VenueMoney = 0;

            _CurrTime = dtStartTime;
            while (_CurrTime < _EndTime)
            {
                CalcMoney();
            }
        }
    }
}
