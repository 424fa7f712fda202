/*
 * Encrypts strings such as configuration values. Text is UTF-8 encoded, encrypted with Triple DES
 * in ECB mode under a key derived by MD5 from the key string, and returned as uppercase hex;
 * decryption reverses each step. The public string methods catch every exception and return null,
 * while the private byte methods let exceptions through.
 */
namespace MisaZo
{
    using System;
    using System.Text;
    using System.Security.Cryptography;

    /// <summary>
    /// 加密信息枚举
    /// </summary>
    public class SecurityInfo
    {

        #region 工具方法*************************************************************************************
        /// <summary>
        /// 16进制字符转byte[]
        /// </summary>
        /// <param name="strHex"></param>
        /// <returns></returns>
        public static byte[] HexStrToByte(string strHex)
        {
            string strTmp = strHex.ToUpper();
            int nLen = strTmp.Length;
            if (nLen % 2 != 0)
            {
                // An odd length gets a leading zero, so ABC becomes 0ABC, which gives the bytes 0A
                // and BC.
                strTmp = "0" + strTmp;
                nLen++;
            }
            byte[] bytRet = new byte[nLen / 2];
            for (int i = 0; i < nLen / 2; i++)
            {
                // A pair that is not hex makes Convert.ToByte throw; Decryptor catches this and
                // returns null.
                bytRet[i] = Convert.ToByte(strTmp.Substring(i * 2, 2), 16);
            }
            return bytRet;
        }

        /// <summary>
        /// byte[] 转 16进制字符
        /// </summary>
        /// <param name="arrData"></param>
        /// <returns></returns>
        public static string ByteToHexStr(byte[] arrData)
        {
            // Null gives an empty string, and so does an empty array, since the loop never runs.
            if (arrData == null)
                return "";
            string strData = "";
            string strTmp = "";
            for (int i = 0; i < arrData.Length; i++)
            {
                strTmp = Convert.ToString(arrData[i], 16).ToUpper();
                if (strTmp.Length < 2)
                {
                    // Pads single digits so that every byte takes exactly two characters; for
                    // example, 10 gives A, padded to 0A.
                    strTmp = "0" + strTmp;
                }
                strData = strData + strTmp;
            }
            return strData;
        }
        #endregion

        #region 加密与解密***********************************************************************
        /// <summary>
        /// 数据加密 - 3DES.ECB
        /// </summary>
        /// <param name="source">原始信息</param>
        /// <param name="key">密钥</param>
        public static string Encryptor(string source, string key)
        {
            try
            {
                byte[] arrSource = System.Text.Encoding.UTF8.GetBytes(source);
                byte[] arrKey = System.Text.Encoding.UTF8.GetBytes(key);
                // Default PKCS7 padding rounds up to 8-byte blocks, so 5 bytes of text become 8
                // bytes of ciphertext, or 16 hex characters.
                return ByteToHexStr(Encryptor(arrSource, arrKey));
            }
            catch { return null; }
        }
        /// <summary>
        /// 数据解密 - 3DES.ECB
        /// </summary>
        /// <param name="source">加密信息</param>
        /// <param name="key">密钥</param>
        public static string Decryptor(string source, string key)
        {
            try
            {
                byte[] arrSource = HexStrToByte(source);
                byte[] arrKey = System.Text.Encoding.UTF8.GetBytes(key);
                // A wrong key or altered hex usually fails padding removal and throws, so null is
                // returned.
                return System.Text.Encoding.UTF8.GetString(Decryptor(arrSource, arrKey));
            }
            catch { return null; }
        }

        /// <summary>
        /// 数据加密 - 3DES.ECB
        /// </summary>
        /// <param name="source">原始信息</param>
        /// <param name="key">密钥</param>
        private static byte[] Encryptor(byte[] source, byte[] key)
        {
            TripleDESCryptoServiceProvider tDes = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // MD5 turns any key string into 16 bytes, a two-key Triple DES key, so keys of any
            // length work and the same string always gives the same key.
            tDes.Key = md5.ComputeHash(key);
            // ECB uses no IV, so the same text and key always produce the same hex.
            tDes.Mode = CipherMode.ECB;
            ICryptoTransform iCT = tDes.CreateEncryptor();
            return iCT.TransformFinalBlock(source, 0, source.Length);
        }
        /// <summary>
        /// 数据解密 - 3DES.ECB
        /// </summary>
        /// <param name="source">加密信息</param>
        /// <param name="key">密钥</param>
        private static byte[] Decryptor(byte[] source, byte[] key)
        {
            TripleDESCryptoServiceProvider tDes = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // Must derive the key and mode exactly as the encrypt method does, or decryption
            // fails.
            tDes.Key = md5.ComputeHash(key);
            tDes.Mode = CipherMode.ECB;
            ICryptoTransform iCT = tDes.CreateDecryptor();
            return iCT.TransformFinalBlock(source, 0, source.Length);
        }

        #endregion
    }
}
