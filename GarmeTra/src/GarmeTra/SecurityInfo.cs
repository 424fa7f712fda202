/*
 * Turns strings into reversible ciphertext and back. Encryptor takes the UTF-8 bytes of the text,
 * encrypts them with TripleDES in ECB mode under the MD5 hash of the UTF-8 key, and returns
 * uppercase hex; Decryptor reverses each of those steps. Both public string methods catch any
 * exception and return null, so callers see null for bad hex, a wrong key or corrupt data.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace GarmeTra
{
    public class SecurityInfo
    {
        #region 通用方法

        //16进制字符串转字节数组
        public static Byte[] HexStrToByte(string strHex)
        {
            String strData = strHex.ToUpper();
            int nLength = strData.Length;
            // An odd-length string gets a leading zero, so "ABC" becomes "0ABC" and yields {0x0A,
            // 0xBC}; a non-hex character makes Convert.ToByte throw.
            if (nLength % 2 != 0)
            {
                strData = "0" + strData;
                nLength += 1;
            }
            Byte[] arrData = new Byte[nLength / 2];
            for (int i = 0; i < nLength / 2; ++i)
            {
                arrData[i] = Convert.ToByte(strData.Substring(i * 2, 2), 16);
            }
            return arrData;
        }

        //字节数组转16进制字符串
        public static string ByteToHexStr(Byte[] arrData)
        {
            if (arrData == null)
            {
                return "";
            }
            String strRet = "";
            String strTemp = "";
            for (int i = 0; i < arrData.Length; i++)
            {
                strTemp = Convert.ToString(arrData[i], 16).ToUpper();
                // Pads single digits so each byte takes exactly two characters, e.g. {0x0A, 0xFF}
                // gives "0AFF".
                if (strTemp.Length < 2) { strTemp = "0" + strTemp; }
                strRet += strTemp;
            }
            return strRet;
        }

        //加密
        public static string Encryptor(string source, string key)
        {
            try
            {
                Byte[] bytSource = System.Text.Encoding.UTF8.GetBytes(source);
                Byte[] bytKey = System.Text.Encoding.UTF8.GetBytes(key);
                return ByteToHexStr(Encryptor(bytSource, bytKey));
            }
            catch
            {
                return null;
            }
        }

        //解密
        public static string Decryptor(string source, string key)
        {
            try
            {
                Byte[] bytSource = HexStrToByte(source);
                Byte[] bytKey = System.Text.Encoding.UTF8.GetBytes(key);
                return System.Text.Encoding.UTF8.GetString(Decryptor(bytSource, bytKey));
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region 可逆加密解密

        private static Byte[] Encryptor(Byte[] source, Byte[] key)
        {
            TripleDESCryptoServiceProvider tdesCrypto = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider md5Crypto = new MD5CryptoServiceProvider();
            // MD5 yields 16 bytes, which TripleDES takes as a two-part key, so a key string of any
            // length fits.
            tdesCrypto.Key = md5Crypto.ComputeHash(key);
            tdesCrypto.Mode = CipherMode.ECB;
            ICryptoTransform transform = tdesCrypto.CreateEncryptor();
            // TransformFinalBlock applies the provider's default PKCS7 padding, so output is
            // rounded up to whole 8-byte blocks: 8 bytes of text become 16 bytes of ciphertext.
            return transform.TransformFinalBlock(source, 0, source.Length);
        }

        private static Byte[] Decryptor(Byte[] source, Byte[] key)
        {
            TripleDESCryptoServiceProvider tdesCrypto = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider md5Crypto = new MD5CryptoServiceProvider();
            // The key must be derived exactly as in Encryptor; no IV is set because ECB does not
            // use one.
            tdesCrypto.Key = md5Crypto.ComputeHash(key);
            tdesCrypto.Mode = CipherMode.ECB;
            ICryptoTransform transform = tdesCrypto.CreateDecryptor();
            return transform.TransformFinalBlock(source, 0, source.Length);
        }

        #endregion
    }
}
