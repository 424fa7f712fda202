/*
 * Stateless static conversion helpers. They turn byte arrays into hex text and back, with or
 * without separators, and parse dotted IPv4 text into four bytes and format it back. They parse
 * fixed-width digit strings into DateTime and encode images to bytes and decode them again. They
 * also scale between millimetres and pixels, map Chinese characters to an upper-case initial
 * letter, and escape text for SQL string literals and LIKE patterns. Most methods work alone;
 * StringToDateTime and GetChineseSpell hand each case or character to a private helper.
 */
using System;
using System.Text;

namespace MIROVIA.Fun
{
    public class PelraRiaTrans
    {
        /// <summary>
        /// HORZRES：以像素为单位，显示设备的宽度。单位（像素）
        /// VERTRES：以像素为单位，显示设备的高度。单位（像素）
        /// HORZSIZE：以毫米为单位，显示设备的宽度。单位（毫米）
        /// VERTSIZE：以毫米为单位，显示设备的高度。单位（毫米）
        /// </summary>
        /// <param name="hdc"></param>
        /// <param name="Index"></param>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImportAttribute("gdi32.dll")]
        static extern int GetDeviceCaps(
            IntPtr hdc, // handle to DC
            int Index // index of capability
        );

        /// <summary>
        /// 更换高低字节顺序
        /// </summary>
        /// <param name="arrData">数据</param>
        public static void ChangeByteOrder(byte[] arrData)
        {
            // Swaps each adjacent pair in place, e.g. {1,2,3,4} becomes {2,1,4,3}. The array
            // length must be even: with an odd length the last step reads past the end and throws
            // IndexOutOfRangeException after the earlier pairs are already swapped.
            byte bytTemp = 0;
            for (int i = 0; i < arrData.Length; i += 2)
            {
                bytTemp = arrData[i];
                arrData[i] = arrData[i + 1];
                arrData[i + 1] = bytTemp;
            }
        }

        /// <summary>   
        /// 字节数转字符串格式
        /// </summary>
        /// <param name="arrData">字节数据</param>
        /// <param name="nStart">开始数组下标</param>
        /// <param name="nLen">长度</param>
        /// <param name="bSplit">是否分隔符</param>
        /// <param name="cSplit">分隔符类型</param>
        /// <returns>转换后的字符串</returns>
        public static string BytesToString(byte[] arrData, int nStart, int nLen, bool bSplit = false, char cSplit = ' ')
        {
            string strData = "";

            // Each byte becomes two upper-case hex digits, and the separator goes only between
            // bytes, never after the last; {0x0A,0xFF} with bSplit gives "0A FF".
            for (int i = 0; i < nLen; i++)
            {
                strData += Convert.ToString(arrData[nStart + i], 16).ToUpper().PadLeft(2, '0');
                if (bSplit && i != (nLen-1))
                {
                    strData += cSplit.ToString();
                }
            }

            return strData;
        }

        /// <summary>   
        /// 字符串转字节数转字
        /// </summary>
        /// <param name="strData">字符串</param>
        /// <param name="bSplit">是否分隔符</param>
        /// <param name="cSplit">分隔符类型</param>
        /// <returns>转换后数据</returns>
        public static byte[] StringToBytes(string strData, bool bSplit = false, char cSplit = ' ')
        {
            int iLen = 0;

            //计算长度
            if (bSplit)
            {
                // With separators each byte takes three characters except the last, so adding one
                // before dividing counts them: "0A FF" has length 5, and (5+1)/3 = 2 bytes.
                iLen = (strData.Length + 1) / 3;
            }
            else
            {
                // Without separators two characters make one byte; an odd trailing character is
                // ignored, e.g. length 5 gives 2 bytes.
                iLen = strData.Length / 2;
            }

            byte[] arrData = new byte[iLen];

            int iStartPos = 0;

            for (int i = 0; i < iLen; i++)
            {
                // Parses two characters as base 16; a non-hex pair throws FormatException, and the
                // separator character itself is skipped, not checked.
                arrData[i] = Convert.ToByte(strData.Substring(iStartPos, 2), 16);
                iStartPos += 2;

                if (bSplit)
                {
                    iStartPos++;
                }
            }
            return arrData;
        }

        /// <summary>
        /// 字符串转压缩BCD字节数组
        /// </summary>
        /// <param name="strData">字符串转压缩BCD字节数组</param>
        /// <returns>转压缩BCD字节数组</returns>
        public static byte[] StringBCDToBytes(string strData)
        {
            // Packed digits: "1234" becomes {0x12,0x34}, two digits per byte. Because parsing is
            // base 16, A-F are also accepted. An odd last digit is dropped.
            int iLen = strData.Length / 2;

            byte[] arrData = new byte[iLen];

            int iStartPos = 0;

            for (int i = 0; i < iLen; i++)
            {
                arrData[i] = Convert.ToByte(strData.Substring(iStartPos, 2), 16);
                iStartPos += 2;
            }

            return arrData;
        }

        /// <summary>
        /// 压缩BCD字节数组转字符串
        /// </summary>
        /// <param name="arrData">压缩BCD字节数组</param>
        /// <param name="nStart">开始下下标</param>
        /// <param name="nLen">长度</param>
        /// <returns>压缩BCD字节数组转字符串</returns>
        public static string BytesToStringBCD(byte[] arrData, int nStart, int nLen)
        {
            string strData = "";

            for (int i = 0; i < nLen; i++)
            {
                // Inverse of StringBCDToBytes; {0x12,0x34} gives "1234". Each byte is padded to
                // two digits so a leading zero is kept.
                strData += Convert.ToString(arrData[nStart + i], 16).ToUpper().PadLeft(2, '0');
            }

            return strData;
        }

        /// <summary>
        /// 字符串IP地址转为字节数组
        /// </summary>
        /// <param name="strData">字符串IP地址</param>
        /// <returns>字节数组</returns>
        public static byte[] StringIPToBytes(string strData)
        {
            string[] arrIP = strData.Split(new char[] { '.' });

            // Anything other than exactly four dot-separated parts, e.g. "1.2.3" or "1.2.3.4.5",
            // is rejected with null rather than an exception.
            if (arrIP.Length != 4)
            {
                return null;
            }

            byte[] arrData = new byte[arrIP.Length];

            try
            {
                for (int i = 0; i < arrIP.Length; i++)
                {
                    arrData[i] = Convert.ToByte(arrIP[i]);
                }
            }
            catch 
            {
                return null; 
            }

            return arrData;
        }

        /// <summary>
        /// 字节数组IP地址转为字符串
        /// </summary>
        /// <param name="arrData">字节数组IP地址</param>
        /// <returns>字符串IP地址</returns>
        public static string BytesToStringIP(byte[] arrData)
        {
            if (arrData.Length != 4)
            {
                return "";
            }

            string strIP = "";

            for (int i = 0; i < arrData.Length; i++)
            {
                if (i > 0)
                {
                    strIP += ".";
                }
                strIP += arrData[i].ToString();
            }

            return strIP;
        }

        /// <summary>
        /// 字符串转时间
        /// </summary>
        /// <param name="strData">字符串转时间</param>
        /// <param name="strFormat">字符串</param>
        /// <returns>时间</returns>
        public static DateTime StringToDateTime(string strData, string strFormat)
        {
            // Only these two exact format strings are recognised; any other format returns
            // DateTime.MinValue without looking at strData.
            if (strFormat == "yyMMddHHmmss")
            {
                return StringToDateTime_yyMMddHHmmss(strData);
            }
            else if (strFormat == "yyMMdd")
            {
                return StringToDateTime_yyMMdd(strData);
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// 格式为yyMMddHHmmss字符串转时间
        /// </summary>
        /// <param name="strData">字符串</param>
        /// <returns>时间</returns>
        private static DateTime StringToDateTime_yyMMddHHmmss(string strData)
        {
            int nStart = 0;

            //20[57030916342900]时分秒
            DateTime dtTime;

            // The two-digit year is added to 2000, so 00-99 always land in the 2000s. Short or
            // non-numeric input throws from Substring or ToInt32 here, outside the try below.
            int nYear = 2000 + Convert.ToInt32(strData.Substring(nStart, 2));
            nStart += 2;

            int nMonth = Convert.ToInt32(strData.Substring(nStart, 2));
            nStart += 2;

            int nDate = Convert.ToInt32(strData.Substring(nStart, 2));
            nStart += 2;

            int nHour = Convert.ToInt32(strData.Substring(nStart, 2));
            nStart += 2;

            int nMin = Convert.ToInt32(strData.Substring(nStart, 2));
            nStart += 2;

            int nSec = Convert.ToInt32(strData.Substring(nStart, 2));
            nStart += 2;

            // Digits that parse but form an impossible date or time, such as month 13 or hour 25,
            // are caught and give DateTime.MinValue.
            try
            {
                dtTime = new DateTime(nYear, nMonth, nDate, nHour, nMin, nSec);
            }
            catch
            {
                dtTime = DateTime.MinValue;
            }

            return dtTime;
        }

        /// <summary>
        /// 格式为yyMMdd字符串转时间
        /// </summary>
        /// <param name="strData">字符串</param>
        /// <returns>时间</returns>
        private static DateTime StringToDateTime_yyMMdd(string strData)
        {
            int nStart = 0;

            //20[570309]日期
            DateTime dtTime;

            // Same year rule as the longer format: 2000 plus the two digits, with parse errors
            // thrown before the try.
            int nYear = 2000 + Convert.ToInt32(strData.Substring(nStart, 2));
            nStart += 2;

            int nMonth = Convert.ToInt32(strData.Substring(nStart, 2));
            nStart += 2;

            int nDate = Convert.ToInt32(strData.Substring(nStart, 2));
            nStart += 2;

            // The time is set to midnight; an impossible day or month falls back to
            // DateTime.MinValue.
            try
            {
                dtTime = new DateTime(nYear, nMonth, nDate, 0, 0, 0);
            }
            catch
            {
                dtTime = DateTime.MinValue;
            }

            return dtTime;
        }

        /// <summary>
        /// 将 Image 转换成二进制数组
        /// </summary>
        /// <param name="image">Image</param>
        /// <param name="format">ImageFormat</param>
        /// <returns>二进制数组</returns>
        public static byte[] ImageToBytes(System.Drawing.Image image, System.Drawing.Imaging.ImageFormat format)
        {
            // Only Jpeg, Png, Bmp, Gif and Icon are written. Any other format leaves the stream
            // empty, so the result is a zero-length array.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                //保存图片到流
                if (format.Equals(System.Drawing.Imaging.ImageFormat.Jpeg))
                {
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                else if (format.Equals(System.Drawing.Imaging.ImageFormat.Png))
                {
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                }
                else if (format.Equals(System.Drawing.Imaging.ImageFormat.Bmp))
                {
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                }
                else if (format.Equals(System.Drawing.Imaging.ImageFormat.Gif))
                {
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                }
                else if (format.Equals(System.Drawing.Imaging.ImageFormat.Icon))
                {
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Icon);
                }
                //申请byte数组接收
                Byte[] imagedata = new Byte[ms.Length];
                //重置指针
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                // Reads the whole stream in one call into an array sized to ms.Length; the seek
                // just before is needed because Save leaves the position at the end.
                ms.Read(imagedata, 0, imagedata.Length);
                return imagedata;
            }
        }

        /// <summary>
        /// 序列化image
        /// </summary>
        /// <param name="img">image</param>
        /// <returns>byte[]</returns>
        public static byte[] ImageToBytes(System.Drawing.Image img)
        {
            if (img == null)
            {
                return null;
            }
            // Always encodes as PNG whatever the image's original format.
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            // ToArray still works after Close because a MemoryStream keeps its buffer.
            ms.Close();
            return ms.ToArray();
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="arrImg">arrImg</param>
        /// <returns>image</returns>
        public static System.Drawing.Image BytesToImage(byte[] arrImg)
        {
            if (arrImg == null)
            {
                return null;
            }

            // The decoded image is copied into a new Bitmap so it does not depend on this stream.
            // GDI+ images loaded from a stream need that stream kept open, and it is closed below.
            System.IO.MemoryStream ms = new System.IO.MemoryStream(arrImg, 0, arrImg.Length);
            System.Drawing.Image obj;
            using (System.Drawing.Image imgSrc = System.Drawing.Image.FromStream(ms))
            {
                obj = new System.Drawing.Bitmap(imgSrc);
            }
            ms.Close();
            return obj;
        }

        /// <summary>
        /// 毫米到像素
        /// </summary>
        /// <param name="nMillimeter">毫米</param>
        /// <param name="nDPI">DPI</param>
        /// <returns>毫米到像素</returns>
        public static int MillimeterToPixel(int nMillimeter, int nDPI = 96)
        {
            // Uses 25.4 mm per inch scaled by 10 to stay in integers. At 96 DPI, 10 mm gives
            // 10*10*96/254 = 37, truncated from about 37.8.
            return (nMillimeter * 10 * nDPI) / 254;
        }

        /// <summary>
        /// 像素到毫米
        /// </summary>
        /// <param name="nPixel">像素</param>
        /// <param name="nDPI">DPI</param>
        /// <returns>像素到毫米</returns>
        public static int PixelToMillimeter(int nPixel, int nDPI = 96)
        {
            // Inverse of MillimeterToPixel with the same truncation: 100 px at 96 DPI gives
            // 100*254/960 = 26.
            return (nPixel * 254) / (nDPI * 10);
        }

        /// <summary>
        /// 获取汉字拼音大写首字母
        /// </summary>
        /// <param name="strText">汉字字符串</param>
        /// <returns>拼音大写首字母</returns>
        public static string GetChineseSpell(string strText)
        {
            // Builds the result one UTF-16 char at a time, so each char yields one output
            // character.
            int len = strText.Length;
            string myStr = "";

            for (int i = 0; i < len; i++)
            {
                myStr += GetSpell(strText.Substring(i, 1));
            }

            return myStr;
        }

        /// <summary>
        /// 获取单个汉字拼音大写首字母
        /// </summary>
        /// <param name="cnChar">汉字字符串</param>
        /// <returns>拼音大写首字母</returns>
        private static string GetSpell(string cnChar)
        {
            // Encoding.Default is the system ANSI code page, so the result depends on that
            // setting. Single-byte characters pass through unchanged.
            byte[] arrCN = System.Text.Encoding.Default.GetBytes(cnChar);

            if (arrCN.Length > 1)
            {
                int area = arrCN[0];
                int pos = arrCN[1];
                // Combines the first two encoded bytes into one 16-bit code, high byte first, for
                // the range lookup below.
                int code = (area << 8) + pos;
                // Ascending lower bounds; index i maps to letter 'A'+i. Equal neighbours form an
                // empty range, so those indexes never match.
                int[] areacode = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52698, 52698, 52980, 53689, 54481 };

                for (int i = 0; i < 26; i++)
                {
                    // The last bucket has no following entry, so 55290 serves as its upper bound.
                    int max = 55290;

                    if (i != 25)
                    {
                        max = areacode[i + 1];
                    }
                    if (areacode[i] <= code && code < max)
                    {
                        // Half-open test: a code equal to areacode[i] matches bucket i, and one
                        // equal to the next bound belongs to the next bucket. 65+i is ASCII, so
                        // index 0 gives "A".
                        return System.Text.Encoding.Default.GetString(new byte[] { (byte)(65 + i) });
                    }
                }
                // A multi-byte character below the first bound or at or above 55290 gives "*".
                return "*";
            }
            else
            {
                return cnChar;
            }
        }

        /// <summary>
        /// 得到SQL语句参数输入
        /// </summary>
        /// <param name="strInput">输入字符串</param>
        /// <returns>输出字符串</returns>
        public static string GetSQLUpdateInput(string strInput)
        {
            // Null becomes an empty string; otherwise each single quote is doubled so the text can
            // sit inside a quoted SQL literal, e.g. O'Neil becomes O''Neil.
            if (strInput == null)
            {
                return "";
            }
            //替换单引号
            return strInput.Replace("'", "''");
        }

        /// <summary>
        /// 得到SQL语句参数输入
        /// </summary>
        /// <param name="strInput">输入字符串</param>
        /// <returns>输出字符串</returns>
        public static string GetSQLSelectInput(string strInput)
        {
            //[%]_[_]'[[']^[^]
            if (strInput == null)
            {
                // Null becomes an empty string. Otherwise quotes are doubled, then the LIKE
                // wildcards are bracketed, so "a_b%" becomes "a[_]b[%]". "[" is replaced before
                // the others; doing it later would re-escape the brackets those replacements add.
                return "";
            }
            //替换单引号
            return strInput.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]").Replace("^", "[^]");
        }

        /// <summary>
        /// 日期时间转字符串
        /// </summary>
        /// <param name="dtValue">日期时间</param>
        /// <param name="strFormat">格式</param>
        /// <returns>日期时间字符串</returns>
        public static string DateTimeToString(DateTime? dtValue,string strFormat)
        {
            // A null DateTime? gives an empty string here, and that empty string is returned
            // unchanged.
            string strRet = dtValue.ToString();
            if (strRet != "")
            {
                // Round-trips through the current culture's default text and parses it back before
                // applying strFormat.
                strRet = DateTime.Parse(strRet).ToString(strFormat);
            }
            return strRet;
        }
    }

}
