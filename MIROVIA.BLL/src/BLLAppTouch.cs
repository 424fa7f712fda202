/*
 * Reads and writes the card-writer IP address setting through the BLLMngParam singleton. Each call
 * passes parameter class app_POS, the value of HTComputerInfo.GetNetInfo() and key
 * DevCardMachineIP. The class holds no state of its own. Callers share one instance from
 * GetInstance. The plain getter, the cached getter and the setter differ only in which BLLMngParam
 * method they call, and the getters pass an empty string as the fallback value.
 */
using System;
using System.Transactions;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 业务逻辑类BLLAppTouch 的摘要说明
    /// </summary>
    public class BLLAppTouch
    {
        #region 单例

        private static BLLAppTouch _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// 获取业务逻辑类实例
        /// </summary>
        /// <returns>BLLAppTouch实例</returns>
        public static BLLAppTouch GetInstance()
        {
            // The outer null check skips the lock once the instance exists; the inner check under
            // the lock stops two threads that both saw null from each creating an instance.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLAppTouch();
                    }
                }
            }
            return _BLLObject;
        }

        private BLLAppTouch()
        {
        }

        #endregion

        #region 系统自定义方法

        /// <summary>
        /// 获取参数设置，写卡器IP地址
        /// 如果参数值为空返回空字符串
        /// </summary>
        /// <returns></returns>
        public string GetParamDevCardMachineIP()
        {
            return BLLMngParam.GetInstance().GetStringValue(Convert.ToString(HTParamClass.app_POS), HTComputerInfo.GetNetInfo(), Convert.ToString(HTParamKey.DevCardMachineIP),
               "");
        }

        /// <summary>
        /// 获取参数设置，写卡器IP地址
        /// 如果缓冲内容为空，则自动从数据库取出并放入缓冲
        /// 如果参数值为空返回空字符串
        /// </summary>
        /// <returns></returns>
        public string GetParamWithCacheDevCardMachineIP()
        {
            return BLLMngParam.GetInstance().GetStringValueWithCache(Convert.ToString(HTParamClass.app_POS), HTComputerInfo.GetNetInfo(), Convert.ToString(HTParamKey.DevCardMachineIP),
               "");
        }
        /// <summary>
        /// 设置参数设置，写卡器IP地址
        /// </summary>
        public void SetParamDevCardMachineIP(string strValue)
        {
            // The key's enum field description is passed along with the value as the setting's
            // description text.
            BLLMngParam.GetInstance().SetStringValue(Convert.ToString(HTParamClass.app_POS), HTComputerInfo.GetNetInfo(), Convert.ToString(HTParamKey.DevCardMachineIP),
                strValue, FunEnum.GetEnumFieldDescription(HTParamKey.DevCardMachineIP));
        }
        #endregion
    }
}
