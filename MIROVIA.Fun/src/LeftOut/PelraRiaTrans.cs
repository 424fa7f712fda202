/*
 * Converts between byte arrays and their text forms: hex, BCD-style hex and dotted four-part
 * addresses. It also parses two-digit-year timestamps, moves images to and from PNG bytes,
 * converts millimetres and pixels, and maps characters to an initial letter. All members are
 * static and keep no state. Most methods index the input directly, so lengths and offsets must be
 * valid or the framework throws. HTDataInfoSrv relies on the image pair to store pictures as byte
 * arrays.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace MIROVIA.Fun
{
    public class PelraRiaTrans
    {
        [DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps")]
        private static extern int GetDeviceCaps(IntPtr hdc, int Index);

        #region 方法定义
        /// <summary>
        /// Byte数组 调换字顺序
        /// </summary>
        /// <param name="arrData"></param>
        public static void ChangeByteOrder(byte[] arrData)
        {
            byte tmp = 0;
            // Swaps each pair of bytes in place, so {1,2,3,4} becomes {2,1,4,3}; an odd length
            // throws on the last, unpaired byte.
            for (int i = 0; i < arrData.Length; i += 2)
            {
                tmp = arrData[i];
                arrData[i] = arrData[i + 1];
                arrData[i + 1] = tmp;
            }
        }

        /// <summary>
        /// byte数组 转换为byte[]类型字符串
        /// </summary>
        /// <param name="arrData">BYTE数组</param>
        /// <param name="bSplit">是否有分隔符</param>
        /// <param name="cSplit">分隔符(默认为空格)</param>
        /// <returns>数组类型字符串数据</returns>
        public static string BytesToString(byte[] arrData, int nStart, int nLen, bool bSplit = false, char cSplit = ' ')
        {
            string strData = "";
            for (int i = 0; i < nLen; i++)
            {
                // Each byte becomes two uppercase hex digits, and the separator goes only between
                // bytes: {0x0A, 0xFF} gives "0AFF", or "0A FF" with bSplit.
                strData += Convert.ToString(arrData[nStart + i], 16).ToUpper().PadLeft(2, '0');
                if (bSplit)
                {
                    if (i != nLen - 1) strData += cSplit;
                }
            }
            return strData;
        }

        /// <summary>
        /// byte[]类型字符串 转换为byte数组
        /// </summary>
        /// <param name="strData">数组类型字符串数据</param>
        /// <param name="bSplit">是否有分隔符</param>
        /// <param name="cSplit">分隔符(默认为空格)</param>
        /// <returns>BYTE数组</returns>
        public static byte[] StringToBytes(string strData, bool bSplit = false, char cSplit = ' ')
        {
            int nLen = 0;
            // With separators, every byte except the last takes three characters, hence (Length +
            // 1) / 3: "0A FF" has 5 characters and gives 2 bytes. Without separators, a trailing
            // odd character is ignored.
            if (bSplit) nLen = (strData.Length + 1) / 3;
            else nLen = strData.Length / 2;
            byte[] arrData = new byte[nLen];
            int nIndex = 0;
            for (int i = 0; i < nLen; i++)
            {
                arrData[i] = Convert.ToByte(strData.Substring(nIndex, 2), 16);
                nIndex += 2;
                // The separator position is skipped without being checked, so any single character
                // works there.
                if (bSplit) nIndex++;
            }
            return arrData;
        }

        /// <summary>
        /// BCD[]类型字符串 转换为byte数组
        /// BCD字符串周围不能有空格
        /// </summary>
        /// <param name="strData"> 数组类型字符串数据 </param>
        /// <returns> BYTE数组 </returns>
        public static byte[] StringBCDToBytes(string strData)
        {
            int nLen = strData.Length / 2;
            byte[] arrData = new byte[nLen];
            int nIndex = 0;
            for (int i = 0; i < nLen; i++)
            {
                // Parsed as hex, so the two decimal digits of each pair land in the two nibbles:
                // "12" becomes 0x12. Letters A to F are accepted too.
                arrData[i] = Convert.ToByte(strData.Substring(nIndex, 2), 16);
                nIndex += 2;
            }
            return arrData;
        }

        /// <summary>
        /// byte数组 转换为BCD[]类型字符串
        /// </summary>
        /// <param name="arrData"> BYTE数组 </param>
        /// <returns> 数组类型字符串数据 </returns>
        public static string BytesToStringBCD(byte[] arrData, int nStart, int nLen)
        {
            string strData = "";
            for (int i = 0; i < nLen; i++)
            {
                // Gives the same output as BytesToString without separators, so BCD bytes read
                // back as their decimal digits.
                strData += Convert.ToString(arrData[nStart + i], 16).ToUpper().PadLeft(2, '0');
            }
            return strData;
        }

        /// <summary>
        /// IP[]类型字符串 转换为byte数组
        /// </summary>
        /// <param name="strData"> 数组类型字符串数据 </param>
        /// <returns> BYTE数组 </returns>
        public static byte[] StringIPToBytes(string strData)
        {
            string[] strList = strData.Split('.');
            // Exactly four dot-separated parts are required; any other count returns null.
            if (strList.Length != 4) return null;
            byte[] arrData = new byte[strList.Length];
            try
            {
                // Each part is parsed as decimal; a part that is empty, non-numeric or above 255
                // makes Convert.ToByte throw, and the method returns null.
                for (int i = 0; i < strList.Length; i++) arrData[i] = Convert.ToByte(strList[i]);
            }
            catch
            {
                return null;
            }
            return arrData;
        }

        /// <summary>
        /// byte数组 转换为IP[]类型字符串
        /// </summary>
        /// <param name="arrData"> BYTE数组 </param>
        /// <returns> 数组类型字符串数据 </returns>
        public static string BytesToStringIP(byte[] arrData)
        {
            // An array that is not exactly four bytes gives an empty string, and a null array
            // throws.
            if (arrData.Length != 4) return "";
            string strData = "";
            for (int i = 0; i < arrData.Length; i++)
            {
                strData += arrData[i].ToString();
                if (i != arrData.Length - 1) strData += ".";
            }
            return strData;
        }

        /// <summary>
        /// string[]类型时间字符串 转换为系统时间
        /// </summary>
        /// <param name="strData"> 数组类型字符串数据 </param>
        /// <param name="strFormat"> 时间格式 </param>
        /// <returns> 返回需要的时间 </returns>
        public static DateTime StringToDateTime(string strData, string strFormat)
        {
            // Format strings are matched exactly; any other format yields DateTime.MinValue
            // without looking at strData.
            if (strFormat == "yyMMddHHmmss") return StringToDateTime_yyMMddHHmmss(strData);
            else if (strFormat == "yyMMdd") return StringToDateTime_yyMMdd(strData);
            return DateTime.MinValue;
        }

        /// <summary>
        /// string[]类型时间字符串 转换为系统时间(yyMMddHHmmss)
        /// </summary>
        /// <param name="strData"> 数组类型字符串数据 </param>
        /// <returns> 返回需要的时间 </returns>
        private static DateTime StringToDateTime_yyMMddHHmmss(string strData)
        {
            int nPos = 0;
            // The two-digit year is always added to 2000. The Substring and Convert calls sit
            // outside the try, so a short or non-numeric string throws; only an out-of-range field
            // such as month 13 is turned into DateTime.MinValue.
            int nYear = 2000 + Convert.ToInt32(strData.Substring(nPos, 2));
            nPos += 2;
            int nMonth = Convert.ToInt32(strData.Substring(nPos, 2));
            nPos += 2;
            int nDay = Convert.ToInt32(strData.Substring(nPos, 2));
            nPos += 2;
            int nHour = Convert.ToInt32(strData.Substring(nPos, 2));
            nPos += 2;
            int nMinute = Convert.ToInt32(strData.Substring(nPos, 2));
            nPos += 2;
            int nSecond = Convert.ToInt32(strData.Substring(nPos, 2));
            nPos += 2;
            try
            {
                return new DateTime(nYear, nMonth, nDay, nHour, nMinute, nSecond);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// string[]类型时间字符串 转换为系统时间(yyMMdd)
        /// </summary>
        /// <param name="strData"> 数组类型字符串数据 </param>
        /// <returns> 返回需要的时间 </returns>
        private static DateTime StringToDateTime_yyMMdd(string strData)
        {
            int nPos = 0;
            // Same parsing as the longer format, but only the date part, with the time set to
            // midnight.
            int nYear = 2000 + Convert.ToInt32(strData.Substring(nPos, 2));
            nPos += 2;
            int nMonth = Convert.ToInt32(strData.Substring(nPos, 2));
            nPos += 2;
            int nDay = Convert.ToInt32(strData.Substring(nPos, 2));
            nPos += 2;
            try
            {
                return new DateTime(nYear, nMonth, nDay, 0, 0, 0);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// 图象对象 转换为字节数组
        /// </summary>
        /// <param name="img"> 需要转换的图象 </param>
        /// <returns> 返回需求的字节数组 </returns>
        public static byte[] ImageToBytes(Image img)
        {
            if (img == null) return null;
            MemoryStream ms = new MemoryStream();     //实例化memorystream 
            // The image is always stored as PNG, and ToArray still returns the bytes after Close.
            img.Save(ms, ImageFormat.Png);
            ms.Close();       //关闭
            return ms.ToArray();
        }

        /// <summary>
        /// 字节数组 转换为图象对象
        /// </summary>
        /// <param name="arrImg"> 需要转换的字节数组 </param>
        /// <returns> 返回需求的图象对象 </returns>
        public static Image BytesToImage(byte[] arrImg)
        {
            if (arrImg == null) return null;
            // The stream is not disposed here, because Image.FromStream may read from it for the
            // life of the returned image.
            MemoryStream ms = new MemoryStream(arrImg, 0, arrImg.Length);
            return Image.FromStream(ms);
        }

        /// <summary>
        /// 图片尺寸转换 毫米 转 像素
        /// </summary>
        /// <param name="nMillimeter"> 尺寸毫米 </param>
        /// <param name="nDPI"> 分辨率(默认 96dpi) </param>
        /// <returns> 返回需求的尺寸(像素) </returns>
        public static int MillimeterToPixel(int nMillimeter, int nDPI = 96)
        {
            // Uses 254 tenths of a millimetre per inch in integer arithmetic, truncating: 100 mm
            // at 96 dpi gives 96000 / 254 = 377 pixels.
            return 10 * nMillimeter * nDPI / 254;
        }

        /// <summary>
        /// 图片尺寸转换 像素 转 毫米
        /// </summary>
        /// <param name="nPixel"> 尺寸像素 </param>
        /// <param name="nDPI"> 分辨率(默认 96dpi) </param>
        /// <returns> 返回需求的尺寸(毫米) </returns>
        public static int PixelToMillimeter(int nPixel, int nDPI = 96)
        {
            // Also truncates, so round trips lose size: 377 pixels at 96 dpi gives 95758 / 960 =
            // 99 mm. nDPI 0 throws DivideByZeroException.
            return nPixel * 254 / (nDPI * 10);
        }

        /// <summary>
        /// 获得字符串首字母
        /// </summary>
        /// <param name="strText"> 中文字符 </param>
        /// <returns> 首字母大写字母 </returns>
        public static string GetChineseSpell(string strText)
        {
            int nLen = strText.Length;
            string strReturn = "";
            // Each character gives exactly one result character, so the output is as long as the
            // input.
            for (int i = 0; i < nLen; i++)
            { strReturn += GetSpell(strText.Substring(i, 1)); }
            return strReturn;
        }

        private static string GetSpell(string cnChar)
        {
            // Characters that encode to a single byte in the default code page are returned
            // unchanged; multi-byte ones are classified by their first two bytes.
            byte[] arrCN = System.Text.Encoding.Default.GetBytes(cnChar);
            if (arrCN.Length > 1)
            {
                int nLen = arrCN[0];
                int nLow = arrCN[1];
                // The two bytes form a big-endian 16-bit code, and the ascending list holds the
                // start of each range. A code in [nList[i], next start) returns the letter 65 + i,
                // so nList[0] itself gives "A"; the last range ends at 55290.
                int nCode = (nLen << 8) + nLow;
                int[] nList = new int[26] { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52698, 52698, 52980, 53689, 54481 };
                for (int i = 0; i < 26; i++)
                {
                    int nLast = 55290;
                    // Equal neighbouring entries make an empty range, so those letters are never
                    // returned. Codes below the first entry, or from 55290 up, give "*".
                    if (i != 25) nLast = nList[i + 1];
                    if (nList[i] <= nCode && nCode < nLast) return Encoding.Default.GetString(new byte[1] { (byte)(65 + i) }); 
                }
                return "*";
            }
            else return cnChar;
        }
        #endregion
    }
}
