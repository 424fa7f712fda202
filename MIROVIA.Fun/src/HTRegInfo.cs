/*
 * Static helpers that read and write named values in the Windows registry under a caller-supplied
 * root key, and read and write appSettings entries in the executable's .config file. The registry
 * methods catch exceptions from opening the subkey and from reading or writing the value, and
 * return false instead, so a caller checks the bool rather than handling errors. The config reader
 * returns an empty string for a missing key, and the config writer adds the key or overwrites an
 * existing one, then saves the file.
 */
using System;
using System.Linq;
using System.Configuration;
using Microsoft.Win32;

namespace MIROVIA.Fun
{
    public class HTRegInfo
    {
        public static bool GetRegValue(RegistryKey regKey, string strRegistryKey, string strKeyName, ref Object objValue)
        {
            RegistryKey rSubKey;

            try
            {
                // OpenSubKey opens read-only and returns null for a missing subkey; GetValue on
                // that null then throws, which the second catch turns into false.
                rSubKey = regKey.OpenSubKey(strRegistryKey);
            }
            catch
            {
                return false;
            }

            try
            {
                // On failure objValue may already have been overwritten, here with null when the
                // name is absent, so the caller's previous value is not preserved.
                objValue = rSubKey.GetValue(strKeyName);
            }
            catch
            {
                return false;
            }

            // A value that exists but reads back as null is treated the same as a missing one.
            if (objValue == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>   
        /// 设置注册表 
        /// </summary>   
        /// <param name="regKey">注册表路径</param>   
        /// <param name="strKeyName">键名字符串</param>   
        /// <param name="objValue">键值</param>   
        public static bool SetRegValue(RegistryKey regKey, string strRegistryKey, string strKeyName, Object objValue)
        {
            RegistryKey rSubKey;

            try
            {
                // CreateSubKey opens the subkey if it exists or creates it, and in both cases
                // returns it writable so SetValue can follow.
                rSubKey = regKey.CreateSubKey(strRegistryKey);
            }
            catch
            {
                return false;
            }

            try
            {
                rSubKey.SetValue(strKeyName, objValue);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>    
        /// 获得config配置信息 
        /// </summary>   
        /// <param name="strKey">键名字符串</param>   
        public static string GetConfigValue(string strKey)
        {
            // Checking AllKeys first keeps the indexer below from returning null for an absent
            // key, which Trim would throw on.
            if (ConfigurationManager.AppSettings.AllKeys.Contains(strKey))
            {
                return ConfigurationManager.AppSettings[strKey].Trim();
            }

            return "";
        }

        /// <summary>    
        /// 设置config配置信息 
        /// </summary>   
        /// <param name="strKey">键名字符串</param>  
        /// <param name="strValue">键值</param>  
        public static void SetConfigValue(string strKey, string strValue)
        {
            // Writes the executable's .config file; a key not there yet is added.
            // ConfigurationManager.AppSettings in this process keeps the cached value until the
            // section is refreshed.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[strKey] == null)
            {
                config.AppSettings.Settings.Add(strKey, strValue);
            }
            else
            {
                config.AppSettings.Settings[strKey].Value = strValue;
            }
            // Modified mode writes only the settings changed on this Configuration object.
            config.Save(ConfigurationSaveMode.Modified);
        }

    }
}
