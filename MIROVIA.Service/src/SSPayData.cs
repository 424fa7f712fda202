using System.Collections.Generic;
using Newtonsoft.Json;

namespace MIROVIA.Service
{
    /// <summary>
    /// 收钱吧请求数据：SSPay 逐项 SetValue，再以 ToJson 取得请求体（也是签名内容）
    /// </summary>
    public class SSPayData
    {
        /// <summary>
        /// 参数名与值，按参数名排序
        /// </summary>
        private SortedDictionary<string, object> m_values = new SortedDictionary<string, object>();

        /// <summary>
        /// 设置参数值（同名参数以后设的为准）
        /// </summary>
        public void SetValue(string key, object value)
        {
            m_values[key] = value;
        }

        /// <summary>
        /// 转成 JSON 文本，如 {"AMT":12.5,"BUSI_ID":"..."}
        /// </summary>
        public string ToJson()
        {
            return JsonConvert.SerializeObject(m_values);
        }
    }
}
