/*
 * Holds one static key string that other code reads as GlobalInfo.gsSecurityKey.
 */
using System.Data.SqlClient;

namespace GarmeTra
{
    public class GlobalInfo
    {
        public GlobalInfo()
        {
        }

        #region 全局属性

        public static string gsSecurityKey = "<SECURITY_KEY>";

        #endregion
    }
}
