/*
 * Reads and writes application settings through the BLLMngParam singleton, and turns the bill-tail
 * settings into a discount amount. Each setting is an int addressed by a parameter class, a second
 * key string and a parameter key name. The page size uses the string from
 * HTComputerInfo.GetNetInfo() as that second key, while both tail settings pass an empty string.
 * Setters also store the enum field description of the key. GetZeroMoney reads the tail type and
 * accuracy through the cached getters and subtracts the rounded bill from the original amount.
 */
using System;
using MIROVIA.Model;
using MIROVIA.Global;

namespace MIROVIA.BLL
{
    public class BLLApp
    {
        #region GetParamAppPageSize/SetParamAppPageSize - 获取/设置 - 系统信息设置 - 页面记录数
        /// <summary>
        /// 获取 - 系统信息设置 - 页面记录数
        /// </summary>
        public int GetParamAppPageSize()
        {
            // Values below 10, including zero or negative ones, are replaced by
            // HTParamDefaultInfo.gnAppPageSize, so a stored 5 comes back as the default.
            int nAppPageSize = BLLMngParam.GetInstance().GetIntValue(HTParamClass.AppSet.ToString(), MIROVIA.Fun.HTComputerInfo.GetNetInfo(),
                HTParamKey.AppPageSize.ToString(),
                HTParamDefaultInfo.gnAppPageSize);
            if (nAppPageSize < 10)
            {
                return HTParamDefaultInfo.gnAppPageSize;
            }
            return nAppPageSize;
        }

        /// <summary>
        /// 获取 - 系统信息设置 - 页面记录数
        /// </summary>
        public int GetParamWithCacheAppPageSize()
        {
            // The cached read falls back to 0 instead of the default. That 0 fails the check below
            // and is swapped for HTParamDefaultInfo.gnAppPageSize, so a missing entry gives the
            // same result as the uncached getter.
            int nAppPageSize = BLLMngParam.GetInstance().GetIntValueWithCache(HTParamClass.AppSet.ToString(), MIROVIA.Fun.HTComputerInfo.GetNetInfo(),
                HTParamKey.AppPageSize.ToString(),
                0);
            if (nAppPageSize < 10)
            {
                return HTParamDefaultInfo.gnAppPageSize;
            }
            return nAppPageSize;
        }

        /// <summary>
        /// 设置 - 系统信息设置 - 页面记录数
        /// </summary>
        public void SetParamAppPageSize(int nValue)
        {
            // Stores the value as given; the lower bound of 10 is applied only when it is read
            // back.
            BLLMngParam.GetInstance().SetIntValue(HTParamClass.AppSet.ToString(), MIROVIA.Fun.HTComputerInfo.GetNetInfo(),
                HTParamKey.AppPageSize.ToString(),
                nValue, Model.FunEnum.GetEnumFieldDescription(HTParamKey.AppPageSize));
        }
        #endregion

        #region GetZeroMoney - 获取尾数金额优惠
        /// <summary>
        /// 获取尾数金额优惠
        /// </summary>
        public decimal GetZeroMoney(decimal decBillMoney)
        {
            // Both settings come from the cached reads, whose fallback is the same default as the
            // uncached reads (HTParamDefaultInfo), so a missing entry means no rounding.
            int nZeroType = GetParamWithCachePayZeroType();
            int nZeroAccuracy = GetParamWithCachePayZeroAccuracy();

            if (nZeroType == Convert.ToInt32(HTZeroTpye.ZeroNone))
                return decimal.Zero;

            decimal decRet = decimal.Zero;
            // Rounds to the nearest multiple of decBy, with halves going away from zero. With Dot1
            // (decBy 1), 123.45 becomes 123, a discount of 0.45. With One (decBy 10), 125 / 10 =
            // 12.5 rounds to 13, giving 130 and a discount of -5.
            if (nZeroType == Convert.ToInt32(HTZeroTpye.ZeroNearNum))
            {
                decimal decBy = decimal.Zero;

                //获取处理精度
                if (nZeroAccuracy == Convert.ToInt32(HTZeroAccuracy.Ten))
                {
                    decBy = 100;
                }
                else if (nZeroAccuracy == Convert.ToInt32(HTZeroAccuracy.One))
                {
                    decBy = 10;
                }
                else if (nZeroAccuracy == Convert.ToInt32(HTZeroAccuracy.Dot1))
                {
                    decBy = 1;
                }
                else if (nZeroAccuracy == Convert.ToInt32(HTZeroAccuracy.Dot01))
                {
                    decBy = Convert.ToDecimal(0.1);
                }

                //系统向金额最近取整
                decRet = decBillMoney / decBy;

                //四舍五入
                decRet = Math.Round(decRet, 0, MidpointRounding.AwayFromZero);

                decRet = Convert.ToInt32(decRet) * decBy;
            }
            else if (nZeroType == Convert.ToInt32(HTZeroTpye.ZeroCut)
                || nZeroType == Convert.ToInt32(HTZeroTpye.ZeroUp))
            {
                // Here decBy counts hundredths of the amount: 10000, 1000, 100 and 10 match the
                // 100, 10, 1 and 0.1 steps of the nearest-rounding branch above.
                decimal decBy = decimal.Zero;
                //获取处理精度
                if (nZeroAccuracy == Convert.ToInt32(HTZeroAccuracy.Ten))
                {
                    decBy = 10000;
                }
                else if (nZeroAccuracy == Convert.ToInt32(HTZeroAccuracy.One))
                {
                    decBy = 1000;
                }
                else if (nZeroAccuracy == Convert.ToInt32(HTZeroAccuracy.Dot1))
                {
                    decBy = 100;
                }
                else if (nZeroAccuracy == Convert.ToInt32(HTZeroAccuracy.Dot01))
                {
                    decBy = 10;
                }

                // Working in hundredths keeps the remainder test on whole numbers. With Dot1
                // (decBy 100), 123.45 becomes 12345. ZeroCut truncates 123.45 to 123, giving 12300
                // / 100 = 123 and a discount of 0.45.
                decRet = decBillMoney * 100;
                // ZeroUp adds one full step when there is any remainder, so the truncation below
                // lands on the next multiple. For example, 12345 % 100 = 45, and 12345 + 100 =
                // 12445 truncates to 12400, giving 124 and a discount of -0.55. An exact multiple
                // such as 12300 is left as is.
                if (nZeroType == Convert.ToInt32(HTZeroTpye.ZeroUp)
                    && (decRet % decBy) > 0)
                {
                    decRet = decRet + decBy;
                }
                decRet = Math.Truncate(decRet / decBy) * decBy / (decimal)100;
            }

            // The result is what gets taken off the bill: positive when the amount was rounded
            // down, negative when it was rounded up.
            return decBillMoney - decRet;
        }
        #endregion

        #region GetParamPayZeroAccuracy/SetParamPayZeroAccuracy - 获取/设置 - 金额尾数设置 - 处理精度
        /// <summary>
        /// 获取 - 金额尾数设置 - 处理精度
        /// </summary>
        public int GetParamPayZeroAccuracy()
        {
            // The pay-tail settings pass an empty string as the second key, so unlike the page
            // size they do not depend on HTComputerInfo.GetNetInfo().
            return BLLMngParam.GetInstance().GetIntValue(HTParamClass.Common.ToString(), "",
                HTParamKey.PayZeroAccuracy.ToString(),
                HTParamDefaultInfo.gnPayZeroAccuracy);
        }

        /// <summary>
        /// 获取 - 金额尾数设置 - 处理精度
        /// </summary>
        public int GetParamWithCachePayZeroAccuracy()
        {
            return BLLMngParam.GetInstance().GetIntValueWithCache(HTParamClass.Common.ToString(), "",
                HTParamKey.PayZeroAccuracy.ToString(),
                HTParamDefaultInfo.gnPayZeroAccuracy);
        }

        /// <summary>
        /// 设置 - 金额尾数设置 - 处理精度
        /// </summary>
        public void SetParamPayZeroAccuracy(int nValue)
        {
            BLLMngParam.GetInstance().SetIntValue(HTParamClass.Common.ToString(), "",
                HTParamKey.PayZeroAccuracy.ToString(),
                nValue, Model.FunEnum.GetEnumFieldDescription(HTParamKey.PayZeroAccuracy));
        }
        #endregion

        #region GetParamPayZeroType/SetParamPayZeroType - 获取/设置 - 金额尾数设置 - 处理方式
        /// <summary>
        /// 获取 - 金额尾数设置 - 处理方式
        /// </summary>
        public int GetParamPayZeroType()
        {
            return BLLMngParam.GetInstance().GetIntValue(HTParamClass.Common.ToString(), "",
                HTParamKey.PayZeroType.ToString(),
                HTParamDefaultInfo.gnPayZeroType);
        }

        /// <summary>
        /// 获取 - 金额尾数设置 - 处理方式
        /// </summary>
        public int GetParamWithCachePayZeroType()
        {
            return BLLMngParam.GetInstance().GetIntValueWithCache(HTParamClass.Common.ToString(), "",
                HTParamKey.PayZeroType.ToString(),
                HTParamDefaultInfo.gnPayZeroType);
        }

        /// <summary>
        /// 设置 - 金额尾数设置 - 处理方式
        /// </summary>
        public void SetParamPayZeroType(int nValue)
        {
            BLLMngParam.GetInstance().SetIntValue(HTParamClass.Common.ToString(), "",
                HTParamKey.PayZeroType.ToString(),
                nValue, Model.FunEnum.GetEnumFieldDescription(HTParamKey.PayZeroType));
        }
        #endregion

        #region BLL构造函数
        private static BLLApp _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// BLL构造函数
        /// </summary>
        public static BLLApp GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test keeps two threads that both saw null from each constructing one.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLApp();
                    }
                }
            }

            return _BLLObject;
        }
        /// <summary>
        /// Private, so GetInstance is the only way to obtain an instance.
        /// </summary>
        private BLLApp() { }
        #endregion
    }
}
