/*
 * Supplies small calculations: an 8-bit additive checksum over a byte range and its check, a
 * display width that counts non-ASCII characters as two columns, decimal rounding with midpoints
 * away from zero, and hex MD5 digests of a file (lowercase) or a UTF-8 string (uppercase).
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace MIROVIA.Fun
{  
    /// <summary>
    /// 计算工具类
    /// </summary>
    public static class PelraRiaCalc
    {
        #region 按字节累加来求校验
        public static byte GetBCC(byte[] arrValue, int nIndex, int nLen)
        {
            byte bytResult = 0x00;
            for (int nLoop = 0; nLoop < nLen; nLoop++)
            {
                // Byte addition wraps in the default unchecked context, so the sum is modulo 256:
                // 0xF0 + 0x20 gives 0x10. An nLen of 0 returns 0.
                bytResult += arrValue[nLoop + nIndex];
            }

            return bytResult;
        }

        public static bool CheckBCC(byte[] arrValue, int nIndex, int nLen)
        {
            byte bytResult = 0x00;
            // The last byte of the range is the expected checksum and only the nLen − 1 bytes
            // before it are summed. This matches what GetBCC(arr, nIndex, nLen − 1) would store
            // there. With nLen 0 it reads the byte before nIndex.
            for (int nLoop = 0; nLoop < nLen - 1; nLoop++)
            {
                bytResult += arrValue[nLoop + nIndex];
            }

            return bytResult == arrValue[nIndex + nLen - 1];
        }
        #endregion
        #region 计算字符串显示长度
        public static int GetStringDrawLength(string strValue)
        {
            int nLen = 0;
            foreach (char chrCurr in strValue)
            {
                nLen += 1;
                // Any char above 127 counts as two, so "ab中" gives 4. A surrogate pair is two such
                // chars and counts 4.
                if (chrCurr > 127)
                {
                    nLen += 1;
                }
            }
            return nLen;
        }
        #endregion
        #region 计算MD5值
        public static decimal GetDecimal(decimal decValue, int nDecimals)
        {
            // Midpoints round away from zero: 2.345 to 2 places gives 2.35 and −2.345 gives −2.35,
            // where Math.Round's default would give 2.34.
            return Math.Round(decValue, nDecimals, MidpointRounding.AwayFromZero);
        }
        public static string GetMD5HashFromFile(string strFileName)
        {
            try
            {
                // FileShare.ReadWrite lets a file that another process has open for writing still
                // be hashed.
                System.IO.FileStream objFile = new System.IO.FileStream(strFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(objFile);
                objFile.Close();
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    sb.Append(retVal[i].ToString("x2"));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                // Any failure, including a missing file, is rethrown as a plain Exception that
                // keeps only the original message.
                throw new Exception("GetMD5HashFromFile() fail,error:" + ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Returns the 32-character uppercase hex MD5 of the UTF-8 bytes, while GetMD5HashFromFile
        /// returns lowercase. A null string throws.
        /// </summary>
        public static string MakeMD5(string strValue)
        {

            MD5 md5 = MD5.Create();//实例化一个md5对像
            // 加密后是一个字节类型的数组，这里要注意编码UTF8/Unicode等的选择　
            byte[] bytResult = md5.ComputeHash(Encoding.UTF8.GetBytes(strValue));
            StringBuilder sb = new StringBuilder();
            foreach (byte bit in bytResult)
            {
                // 将得到的字符串使用十六进制类型格式。格式后的字符是小写的字母，如果使用大写（X）则格式后的字符是大写字符 
                sb.Append(bit.ToString("x2"));
            }
            return sb.ToString().ToUpper();
        }
    }
}
