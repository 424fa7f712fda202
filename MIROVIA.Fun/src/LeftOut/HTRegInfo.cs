/*
 * Reads and writes named values in the Windows registry and in the executable's appSettings. The
 * registry methods take a root key and a subkey path, and they return false on failure instead of
 * throwing. The config methods use ConfigurationManager: SetConfigValue saves to the .config file,
 * while GetConfigValue reads the cached AppSettings section.
 */
using System;
using System.Linq;
using System.Configuration;
using Microsoft.Win32;

namespace MIROVIA.Fun
{
    public class HTRegInfo
    {
        #region 系统注册表
        /// <summary>
        /// 取得系统注册表的值
        /// </summary>
        /// <param name="regKey">注册表的顶级节点</param>
        /// <param name="strRegistryKey">注册表的第二级节点</param>
        /// <param name="strKeyName">注册表要读取的字段</param>
        /// <param name="objValue">返回的值</param>
        public static bool GetRegValue(RegistryKey regKey, string strRegistryKey, string strKeyName, ref object objValue)
        {
            RegistryKey HT_SubKey;
            try
            {
                // OpenSubKey returns null for a missing subkey. The GetValue call below then
                // throws, and that is reported as false.
                HT_SubKey = regKey.OpenSubKey(strRegistryKey);
            }
            catch
            { 
                return false; 
            }

            try
            {
                objValue = HT_SubKey.GetValue(strKeyName);
            }
            catch
            {
                return false;
            }

            // GetValue gives null when the named value is absent, so an absent value and a failed
            // read both return false.
            if (objValue == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置系统注册表的值
        /// </summary>
        /// <param name="regKey">注册表的顶级节点</param>
        /// <param name="strRegistryKey">注册表的第二级节点</param>
        /// <param name="strKeyName">注册表要设置的字段</param>
        /// <param name="objValue">设置的值</param>
        public static bool SetRegValue(RegistryKey regKey, string strRegistryKey, string strKeyName, object objValue)
        {
            RegistryKey HT_SubKey;
            try
            {
                // CreateSubKey opens the subkey or creates it, which needs write access to the
                // root key. A permission failure lands in the catch.
                HT_SubKey = regKey.CreateSubKey(strRegistryKey);
            }
            catch
            { 
                return false; 
            }

            try
            {
                HT_SubKey.SetValue(strKeyName, objValue);
            }
            catch
            { 
                return false; 
            }
            return true;
        }
        #endregion

        
        #region 超市通DLL的配置文件


        /// <summary>
        /// 获取超市通(POS)软件运行配置参数
        /// </summary>
        /// <param name="strKey"> 需要读取的关键字名 </param>
        /// <returns> 关键字值 </returns>
        public static string GetConfigValue( string strKey )
        {
            // An absent key yields an empty string, so callers cannot tell it apart from a key set
            // to blank.
            if( ConfigurationManager.AppSettings.AllKeys.Contains( strKey ) ) return ConfigurationManager.AppSettings[strKey].Trim();
            else return "";
        }

        /// <summary>
        /// 设置超市通(POS)软件运行配置参数
        /// </summary>
        /// <param name="strKey"> 需要设置的关键字名 </param>
        /// <param name="strValue"> 需要设置的关键字值 </param>
        public static void SetConfigValue( string strKey, string strValue )
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration( ConfigurationUserLevel.None );
            if( config.AppSettings.Settings[strKey] == null ) config.AppSettings.Settings.Add( strKey, strValue );
            else config.AppSettings.Settings[strKey].Value = strValue;
            // The running process keeps its cached AppSettings until that section is refreshed, so
            // GetConfigValue may not see this write at once.
            config.Save( ConfigurationSaveMode.Modified );
        }
        #endregion

    }
}
