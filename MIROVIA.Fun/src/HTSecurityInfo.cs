/*
 * Turns text into Triple DES ciphertext written as uppercase hex, and back again. The string
 * Encryptor encodes text and key as UTF-8, encrypts the bytes and hex-encodes the result.
 * Decryptor reverses each step, so a value only decrypts with the same key string. The string
 * wrappers catch every exception and return null, while the byte-level methods hold the cipher
 * setup.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace MIROVIA.Fun
{
    public class HTSecurityInfo
    {
        #region 1字节数组与字符串进行转换

        /// <summary>     
        /// 将16进制的文本转成字节集     
        /// </summary>     
        /// <param name="strHex">进行转换的文本 </param>     
        /// <returns>返回需要的字节集 </returns>     
        public static byte[] HexStrToByte(string strHex)
        {
            // An odd-length string is padded with a leading zero, so "ABC" becomes "0ABC" and
            // yields {0x0A, 0xBC}; a pair that is not hex makes Convert.ToByte throw.
            string strHexUpper = strHex.ToUpper();
            int len = strHexUpper.Length;
            if (len % 2 != 0)
            {
                strHexUpper = "0" + strHexUpper;
                len++;
            }
            byte[] result = new byte[len / 2];
            for (int i = 0; i < len / 2; i++)
                result[i] = Convert.ToByte(strHexUpper.Substring(i * 2, 2), 16);
            return result;
        }

        /// <summary>     
        /// 转换字节集到字符型     
        /// </summary>     
        /// <param name="arrData">要转换的字节集数据</param>     
        /// <returns>返回转换后的结果 </returns>     
        public static string ByteToHexStr(byte[] arrData)
        {
            // A null array gives an empty string rather than an exception.
            if (arrData == null) return "";
            string strReturn = "";
            string strTemp = "";
            for (int i = 0; i < arrData.Length; i++)
            {
                // Convert.ToString gives one digit for values below 16, so 0x0A becomes "A" and is
                // padded to "0A"; each byte therefore adds exactly two characters.
                strTemp = Convert.ToString(arrData[i], 16).ToUpper();
                if (strTemp.Length < 2) strTemp = "0" + strTemp;
                strReturn += strTemp;
            }
            return strReturn;
        }

        /// <summary>     
        /// 加密文字     
        /// </summary>     
        ///<param name="source">进行加密的文字</param>     
        /// <returns>返回加密后的文字</returns>
        public static string Encryptor(string source, string key)
        {
            try
            {
                byte[] Source = Encoding.UTF8.GetBytes(source);//加密明文     
                byte[] Key = Encoding.UTF8.GetBytes(key);//密钥     

                // Any failure, such as a null source or key, is reported only as a null return.
                return ByteToHexStr(Encryptor(Source, Key));
            }
            catch { return null; }
        }//end Encryptor

        /// <summary>     
        /// 解密文字     
        /// </summary>     
        ///<param name="source">进行解密的文字</param>     
        /// <returns>返回解密后的文字</returns>
        public static string Decryptor(string source, string key)
        {
            try
            {
                byte[] Source = HexStrToByte(source);//加密后的十六进制 
                byte[] Key = Encoding.UTF8.GetBytes(key);//密钥

                // A wrong key or damaged hex usually breaks the padding check and throws, which
                // the catch turns into null. Bytes that are not valid UTF-8 are decoded with
                // replacement characters rather than failing.
                return Encoding.UTF8.GetString(Decryptor(Source, Key));
            }
            catch { return null; }
        }//end Decryptor
        #endregion

        #region 2使用对称算法。把字节数组进行加密和解密
        /// <summary>     
        /// 使用对称算法进行加密明文     
        /// </summary>     
        ///<param name="source">加密文件的文本内容</param>     
        ///<param name="key">密钥</param>     
        /// <returns>返回加密后的结果</returns>
        public static byte[] Encryptor(byte[] source, byte[] key)
        {
            //定义对称算法对象     
            TripleDESCryptoServiceProvider description = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();
            // MD5 always returns 16 bytes, a valid Triple DES key length, so a key string of any
            // length works. Decryptor must derive the key the same way.
            description.Key = MD5.ComputeHash(key);//算法密钥     
            // ECB uses no IV, so the same text and key always give the same ciphertext, and the
            // two directions share nothing beyond the key.
            description.Mode = CipherMode.ECB;//运行模式     
            //创建加密运算的对象      
            ICryptoTransform encrypt = description.CreateEncryptor();//加密对象     
            // With the provider's default padding, the output is the input rounded up to the next
            // multiple of 8 bytes and always gains at least one byte: 5 bytes give 8, and 8 bytes
            // give 16.
            return encrypt.TransformFinalBlock(source, 0, source.Length);
        }

        /// <summary>     
        /// 把字节数组的文件用对称加密算法对其解密     
        /// </summary>     
        /// <param name="source">进行解密的文件</param>     
        /// <param name="key">密钥</param>     
        /// <returns>返回解密后的结果</returns>
        public static byte[] Decryptor(byte[] source, byte[] key)
        {
            //定义对称算法对象     
            TripleDESCryptoServiceProvider description = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();
            description.Key = MD5.ComputeHash(key);
            description.Mode = CipherMode.ECB;
            //创建解密运算的对象      
            ICryptoTransform encrypt = description.CreateDecryptor();
            // Input whose length is not a multiple of 8 cannot be decrypted and throws.
            return encrypt.TransformFinalBlock(source, 0, source.Length);
        }
        #endregion
    }
}
