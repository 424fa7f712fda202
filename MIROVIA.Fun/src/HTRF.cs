/*
 * Exposes one static API for a contactless card reader that reaches it over serial or USB, and
 * builds card issuing, reading, top-up, recycling and test routines on top of it. Each low-level
 * rf_ method forwards to HTRF_COM or HTRF_USB according to the transport stored by SetRFType. The
 * high-level routines chain those calls the same way: reset the RF part, select a card, load a
 * key, authenticate a sector, then read or write 16-byte blocks at sector*4 plus an offset of 0 to
 * 3. Per-card keys are derived with TripleDES from the application GUID held in the static
 * infoSys, which SetAppSysInfo replaces. Block contents are XOR-masked with a GUID, and the purse
 * sector keeps a status block so that GetPosData can finish a top-up that was cut short.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;

namespace MIROVIA.Fun
{
    public class HTRF
    {
        // Error Code Define
        public const int OK_DEV=0;					// 成功
        public const int ERR_DEV=-1;					// 读卡器通讯故障
        public const int ERR_CHGCARD=-2;				// 换卡
        public const int ERR_IDENTIFY=-3;				// 不能识别卡
        public const int ERR_CARDDATA = -4;                 // 卡数据错误
        public const int ERR_NOCARD = -5;                   // 寻不到卡
        public const int ERR_READ = -6;                     // 读卡错误
        public const int ERR_WRITE = -7;					// 写卡错误

        // Card Mode Define
        const byte CardModeIDLE=0;				// 只读卡面有效卡
        const byte CardModeALL=1;					// 读卡面和内部所有有效卡

        // Card KEY Define
        const byte KEYModeA=0;
        const byte EKYModeB=(0x04);

        /// <summary>
        /// RF通讯类型
        /// </summary>
        public enum RFType : int
        {
            COM = 1,
            USB = 2,
        }

        //RF卡工作模式
        private static RFType m_nRFType = RFType.USB;

        /// <summary>
        /// 设置RF通讯方式
        /// </summary>
        /// <param name="type">RF通讯类型</param>
        public static void SetRFType(RFType type)
        {
            m_nRFType = type;
        }

        /// <summary>
        /// 打开读卡器
        /// </summary>
        /// <param name="nComID">串口号(0:TTY1/1:TTY2/…/4:TTY5/-1:USB)</param>
        /// <param name="nBaudrate">波特率(单位 bps)支持：9600 和 38400 (默认（0）：9600)</param>
        /// <returns>读卡器句柄</returns>
        public static int rf_init(int nComID, int nBaudrate)
        {
            // All the pass-through methods follow this pattern: an RFType value other than COM or
            // USB opens nothing and returns 0, the same value as OK_DEV.
            if (m_nRFType == RFType.COM)
                return HTRF_COM.rf_init(nComID, nBaudrate);
            else if (m_nRFType == RFType.USB)
                return HTRF_USB.rf_init(nComID, nBaudrate);
            else
                return 0;
        }
        /// <summary>
        /// 关闭读卡器并释放资源
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <returns></returns>
        public static int rf_exit(int icdev)
        {
            if (m_nRFType == RFType.COM)
                return HTRF_COM.rf_exit(icdev);
            else if (m_nRFType == RFType.USB)
                return HTRF_USB.rf_exit(icdev);
            else
                return 0;
        }
        /// <summary>
        /// 控制发声器指定时间
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nMSec">发声时间：毫秒为单位</param>
        /// <returns></returns>
        public static int rf_beep(int icdev, UInt16 nMSec)
        {
            if (m_nRFType == RFType.COM)
                return HTRF_COM.rf_beep(icdev, nMSec);
            else if (m_nRFType == RFType.USB)
                return HTRF_USB.rf_beep(icdev, nMSec);
            else
                return 0;
        }
        /// <summary>
        /// 复位射频部分
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nMSec">复位持续时间，单位ms，≤10ms</param>
        /// <returns></returns>
        public static int rf_reset(int icdev, UInt16 nMSec)
        {
            if (m_nRFType == RFType.COM)
                return HTRF_COM.rf_reset(icdev, nMSec);
            else if (m_nRFType == RFType.USB)
                return HTRF_USB.rf_reset(icdev, nMSec);
            else
                return 0;
        }
        /// <summary>
        /// 寻卡请求
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nMode">寻卡模式(CardModeIDLE･寻天线范围内的一张空闲卡:CardModeALL･寻天线范围内的所有空闲卡)</param>
        /// <param name="nTagType">输出卡类型</param>
        /// <returns></returns>
        public static int rf_request(int icdev, byte nMode, ref UInt16 nTagType)
        {
            if (m_nRFType == RFType.COM)
                return HTRF_COM.rf_request(icdev, nMode, ref nTagType);
            else if (m_nRFType == RFType.USB)
                return HTRF_USB.rf_request(icdev, nMode, ref nTagType);
            else
                return 0;
        }
        /// <summary>
        /// 防冲突操作
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nBcnt">操作字节，一般为为0</param>
        /// <param name="nSnr">输出UID</param>
        /// <returns></returns>
        public static int rf_anticoll(int icdev, byte nBcnt, ref UInt32 nSnr)
        {
            if (m_nRFType == RFType.COM)
                return HTRF_COM.rf_anticoll(icdev, nBcnt, ref nSnr);
            else if (m_nRFType == RFType.USB)
                return HTRF_USB.rf_anticoll(icdev, nBcnt, ref nSnr);
            else
                return 0;
        }
        /// <summary>
        /// 选卡
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nSnr">被选择卡的UID</param>
        /// <param name="nSize">输出卡容量</param>
        /// <returns></returns>
        public static int rf_select(int icdev, UInt32 nSnr, ref byte nSize)
        {
            if (m_nRFType == RFType.COM)
                return HTRF_COM.rf_select(icdev, nSnr, ref nSize);
            else if (m_nRFType == RFType.USB)
                return HTRF_USB.rf_select(icdev, nSnr, ref nSize);
            else
                return 0;
        }
        /// <summary>
        /// 寻卡
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nMode">寻卡模式(CardModeIDLE･寻天线范围内的一张空闲卡:CardModeALL･寻天线范围内的所有空闲卡)</param>
        /// <param name="nSnr">输出卡</param>
        /// <returns></returns>
        public static int rf_card(int icdev, byte nMode, ref UInt32 nSnr)
        {
            // nRet starts at 0, so when neither transport matches, the result reads as success, as
            // in the other wrappers.
            int nRet = 0;
            if (m_nRFType == RFType.COM)
                nRet = HTRF_COM.rf_card(icdev, nMode, ref nSnr);
            else if (m_nRFType == RFType.USB)
                nRet = HTRF_USB.rf_card(icdev, nMode, ref nSnr);
            // After a successful selection the thread pauses 5 ms before the caller sends the next
            // command to the card.
            if (nRet == 0)
                Thread.Sleep(5);
            return nRet;
        }
        /// <summary>
        /// 载入密钥(16进制字节数组)
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nMode">密钥模式(KEYModeA or EKYModeB)</param>
        /// <param name="nSector">要验证的绝对扇区地址</param>
        /// <param name="arrKey">写入的密钥值</param>
        /// <returns></returns>
        public static int rf_load_key(int icdev, byte nMode, byte nSector, byte[] arrKey)
        {
            // The high-level routines pass 6-byte keys here, taken from GetKeyA, GetKeyInit or
            // GetKeyEmpty.
            if (m_nRFType == RFType.COM)
                return HTRF_COM.rf_load_key(icdev, nMode, nSector, arrKey);
            else if (m_nRFType == RFType.USB)
                return HTRF_USB.rf_load_key(icdev, nMode, nSector, arrKey);
            else
                return 0;
        }
        /// <summary>
        /// 载入密钥(字符数组)
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nMode">密钥模式(KEYModeA or EKYModeB)</param>
        /// <param name="nSector">要验证的绝对扇区地址</param>
        /// <param name="arrKey">写入的密钥值</param>
        /// <returns></returns>
        public static int rf_load_key_hex(int icdev, byte nMode, byte nSector, byte[] arrKey)
        {
            if (m_nRFType == RFType.COM)
                return HTRF_COM.rf_load_key_hex(icdev, nMode, nSector, arrKey);
            else if (m_nRFType == RFType.USB)
                return HTRF_USB.rf_load_key_hex(icdev, nMode, nSector, arrKey);
            else
                return 0;
        }
        /// <summary>
        /// 验证卡内某一区密码
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nMode">密钥模式(KEYModeA or EKYModeB)</param>
        /// <param name="nSector">要验证的绝对扇区地址</param>
        /// <returns></returns>
        public static int rf_authentication(int icdev, byte nMode, byte nSector)
        {
            if (m_nRFType == RFType.COM)
                return HTRF_COM.rf_authentication(icdev, nMode, nSector);
            else if (m_nRFType == RFType.USB)
                return HTRF_USB.rf_authentication(icdev, nMode, nSector);
            else
                return 0;
        }
        /// <summary>
        /// 修改存储控制位
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nSector">E?PROM分区号</param>
        /// <param name="arrKeyA">卡的密码A</param>
        /// <param name="nB0">第1块控制位</param>
        /// <param name="nB1">第2块控制位</param>
        /// <param name="nB2">第3块控制位</param>
        /// <param name="nB3">第4块控制位</param>
        /// <param name="nBK">第4块新密码控制位b字节的值(0:A=&gt;R/W;B=&gt;R/W/INC/DEC;1:A=&gt;R/W;B=&gt;NO;2:A=&gt;R;B=&gt;R;3:A=&gt;R/W;B=&gt;R/W)</param>
        /// <param name="arrKeyB">卡的密码B(无此项强制是0,6个字节)</param>
        /// <returns></returns>
        public static int rf_changeb3(int icdev, byte nSector, byte[] arrKeyA, byte nB0, byte nB1, byte nB2, byte nB3, byte nBK, byte[] arrKeyB)
        {
            // This overload passes the control bytes to the transport as separate arguments; the
            // four-argument overload further down builds the whole trailer block itself and writes
            // it with rf_write.
            if (m_nRFType == RFType.COM)
                return HTRF_COM.rf_changeb3(icdev, nSector, arrKeyA, nB0, nB1, nB2, nB3, nBK, arrKeyB);
            else if (m_nRFType == RFType.USB)
                return HTRF_USB.rf_changeb3(icdev, nSector, arrKeyA, nB0, nB1, nB2, nB3, nBK, arrKeyB);
            else
                return 0;
        }
        /// <summary>
        /// 读取E?PROM数据块
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nAddr">E?PROM地址</param>
        /// <param name="arrData">存放读取的数据</param>
        /// <returns></returns>
        public static int rf_read(int icdev, byte nAddr, byte[] arrData)
        {
            // Every block read waits 5 ms first, so a routine such as GetCardData, which reads up
            // to four blocks, spends at least 20 ms in these pauses.
            Thread.Sleep(5);
            if (m_nRFType == RFType.COM)
                return HTRF_COM.rf_read(icdev, nAddr, arrData);
            else if (m_nRFType == RFType.USB)
                return HTRF_USB.rf_read(icdev, nAddr, arrData);
            else
                return 0;
        }
        /// <summary>
        /// 读取E?PROM数据块(16进制字符串)
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nAddr">E?PROM地址</param>
        /// <param name="arrData">存放16进制的字符串</param>
        /// <returns></returns>
        public static int rf_read_hex(int icdev, byte nAddr, byte[] arrData)
        {
            if (m_nRFType == RFType.COM)
                return HTRF_COM.rf_read_hex(icdev, nAddr, arrData);
            else if (m_nRFType == RFType.USB)
                return HTRF_USB.rf_read_hex(icdev, nAddr, arrData);
            else
                return 0;
        }
        /// <summary>
        /// 写数据块
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nAddr">E?PROM地址</param>
        /// <param name="arrData">要写入的数据</param>
        /// <returns></returns>
        public static int rf_write(int icdev, byte nAddr, byte[] arrData)
        {
            // Each block write also waits 5 ms first; a PutMoney call makes five writes, so it
            // adds at least 25 ms.
            Thread.Sleep(5);
            if (m_nRFType == RFType.COM)
                return HTRF_COM.rf_write(icdev, nAddr, arrData);
            else if (m_nRFType == RFType.USB)
                return HTRF_USB.rf_write(icdev, nAddr, arrData);
            else
                return 0;
        }
        /// <summary>
        /// 写16进制数据块(字符串str形式，其余同上)
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nAddr">E?PROM地址</param>
        /// <param name="arrData">要写入的数据(16进制数据)</param>
        /// <returns></returns>
        public static int rf_write_hex(int icdev, byte nAddr, byte[] arrData)
        {
            if (m_nRFType == RFType.COM)
                return HTRF_COM.rf_write_hex(icdev, nAddr, arrData);
            else if (m_nRFType == RFType.USB)
                return HTRF_USB.rf_write_hex(icdev, nAddr, arrData);
            else
                return 0;
        }
        /// <summary>
        /// 命令卡进入休眠状态
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <returns></returns>
        public static int rf_halt(int icdev)
        {
            if (m_nRFType == RFType.COM)
                return HTRF_COM.rf_halt(icdev);
            else if (m_nRFType == RFType.USB)
                return HTRF_USB.rf_halt(icdev);
            else
                return 0;
        }
        /// <summary>
        /// Old 修改存储控制位
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nSector">卡片地址(绝对地址)</param>
        /// <param name="arrKeyA">新密码A</param>
        /// <param name="arrKeyB">新密码B</param>
        /// <returns></returns>
        public static int rf_changeb3(int icdev, byte nSector, byte[] arrKeyA, byte[] arrKeyB)
        {
            // Builds a 16-byte sector trailer: bytes 0-5 hold the new key A, bytes 6-9 hold these
            // fixed control bytes, and bytes 10-15 hold the new key B. Both key arrays must have
            // at least 6 bytes, or Array.Copy throws.
            byte[] arrB3 = new byte[4] { 0xFF, 0x07, 0x80, 0x69 };
            byte[] trailerBlock = new byte[16];
            Array.Copy(arrKeyA, trailerBlock, 6);
            Array.Copy(arrB3, 0, trailerBlock, 6, 4);
            Array.Copy(arrKeyB, 0, trailerBlock, 10, 6);
            // The trailer is the fourth block of the sector, for example sector 2 gives 2*4+3 =
            // 11. Convert.ToByte throws OverflowException for sector numbers of 64 and above,
            // because the address would exceed 255.
            byte blockAddr = Convert.ToByte(nSector * 4 + 3);
            return rf_write(icdev, blockAddr, trailerBlock);
        }
        /// <summary>
        /// 16进制字符串转配对的byte数组
        /// </summary>
        /// <param name="strHex">16进制字符串 如"0A012BC5"</param>
        /// <returns></returns>
        public static byte[] HexStrToByte(string strHex)
        {
            // A null string throws here. An empty string gives an empty array.
            string res = strHex.ToUpper();
            int len = res.Length;
            // An odd-length string gets a leading zero, so "ABC" becomes "0ABC" and yields {0x0A,
            // 0xBC}.
            if (len % 2 != 0)
            {
                res = "0" + res;
                len++;
            }
            byte[] bRes = new byte[len / 2];
            for (int i = 0; i < len / 2; i++)
                bRes[i] = Convert.ToByte(res.Substring(i * 2, 2), 16);
            return bRes;
        }
        /// <summary>
        /// Byte[]字节数组转成十六进制字符串
        /// </summary>
        /// <param name="arrData">字节数组</param>
        /// <returns></returns>
        public static string ByteToHexStr(byte[] arrData)
        {
            // A null array gives an empty string instead of throwing; an empty array also gives
            // "".
            if (arrData == null)
                return "";
            string strRes = "";
            string strTemp = "";
            for (int i = 0; i < arrData.Length; i++)
            {
                // Convert.ToString with base 16 drops the leading zero, so 0x0A gives "A", and the
                // next step pads it to "0A". The output is therefore always two uppercase digits
                // per byte, the reverse of HexStrToByte.
                strTemp = Convert.ToString(arrData[i], 16).ToUpper();
                if (strTemp.Length < 2)
                    strTemp = "0" + strTemp;
                strRes += strTemp;
            }
            return strRes;
        }
        /// <summary>
        /// CheckEmptyCard loads this 6-byte key and treats a sector that authenticates with it as
        /// empty.
        /// </summary>
        static private byte[] EmptyKey = new byte[6] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        /// <summary>
        /// Holds one 6-byte key per sector 0 to 15, read by GetKeyInit. MakeUseCard authenticates
        /// with it before issuing a card, and RecoverCard and MakeUseCard1 write it back into
        /// sector trailers.
        /// </summary>
        static private byte[][] InitKey = new byte[][]{
            new byte[6]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00},
            new byte[6]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00},
            new byte[6]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00},
            new byte[6]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00},
            new byte[6]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00},
            new byte[6]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00},
            new byte[6]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00},
            new byte[6]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00},
            new byte[6]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00},
            new byte[6]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00},
            new byte[6]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00},
            new byte[6]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00},
            new byte[6]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00},
            new byte[6]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00},
            new byte[6]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00},
            new byte[6]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00}
        };
        private static byte[] GetKeyEmpty()
        {
            return EmptyKey;
        }
        /// <summary>
        /// Indexes InitKey directly, so any sector above 15 throws IndexOutOfRangeException.
        /// </summary>
        private static byte[] GetKeyInit(byte nSector)
        {
            return InitKey[nSector];
        }
        /// <summary>
        /// Derives a card-specific key A. The 4-byte card serial is hashed into a TripleDES key,
        /// the 16 bytes of the application GUID are encrypted with it, and the first 6 bytes of the
        /// ciphertext are returned. The returned bytes depend only on the application GUID and the
        /// card serial, so re-reading the same card under the same infoSys always gives the same
        /// key.
        /// </summary>
        private static byte[] GetKeyA(byte nSector, UInt32 nCardSN)
        {
            byte[] arrApp = infoSys.GuidApp.ToByteArray();
            byte[] arrCardSN = BitConverter.GetBytes(nCardSN);
            // With the default PKCS7 padding, the 16-byte GUID encrypts to 24 bytes; only the
            // first 6 bytes, which come from the first cipher block, become the key.
            byte[] arrKeyTemp = HTRF.DESEncryptor(arrApp, arrCardSN);
            byte[] arrKeyRes = new byte[6];
            Array.Copy(arrKeyTemp, arrKeyRes, 6);
            HTRF.XORCrpty(arrCardSN, GetKeyInit(nSector));
            return arrKeyRes;
        }
        /// <summary>
        /// Derives key B the same way as GetKeyA, but from a fixed UTF-8 string instead of the card
        /// serial. The returned bytes depend only on the application GUID, so key B is the same for
        /// every card and sector issued under one infoSys.
        /// </summary>
        private static byte[] GetKeyB(byte nSector)
        {
            string strKeyB = "KEYB_SEED_PLACEHOLDER";
            byte[] arrApp = infoSys.GuidApp.ToByteArray();
            byte[] arrCardB = System.Text.Encoding.UTF8.GetBytes(strKeyB);
            byte[] arrKeyTemp = HTRF.DESEncryptor(arrApp, arrCardB);
            byte[] arrKeyRes = new byte[6];
            Array.Copy(arrKeyTemp, arrKeyRes, 6);
            HTRF.XORCrpty(arrCardB, GetKeyInit(nSector));
            return arrKeyRes;
        }
        /// <summary>
        /// Maps a result code to its message and appends the number, so -5 gives "寻不到卡[-5]". Any
        /// code not listed, OK_DEV included, gets the unknown-code text.
        /// </summary>
        public static string GetErrMsg(int nErrCode)
        {
            string strErr = "";
            switch (nErrCode)
            {
                case HTRF.ERR_DEV:
                    strErr = "读卡器通讯错";
                    break;
                case HTRF.ERR_CHGCARD:
                    strErr = "换卡错误";
                    break;
                case HTRF.ERR_IDENTIFY:
                    strErr = "不能识别卡";
                    break;
                case HTRF.ERR_CARDDATA:
                    strErr = "卡数据错误";
                    break;
                case HTRF.ERR_NOCARD:
                    strErr = "寻不到卡";
                    break;
                case HTRF.ERR_READ:
                    strErr = "读卡错误";
                    break;
                case HTRF.ERR_WRITE:
                    strErr = "写卡错误";
                    break;
                default:
                    strErr = "未知错误号";
                    break;
            }
            strErr += "[" + nErrCode.ToString() + "]";
            return strErr;
        }


        /// <summary>
        /// XORs the source in place with the key repeated cyclically (byte i uses key byte i % key
        /// length). With a 16-byte GUID key and a 16-byte block, each byte meets exactly one key
        /// byte. Applying the same key twice restores the input.
        /// </summary>
        private static void XORCrpty(byte[] arrSource, byte[] arrKey)
        {
            for (int i = 0; i < arrSource.Length; i++)
            {
                arrSource[i] ^= arrKey[i % arrKey.Length];
            }
        }
        /// <summary>
        /// The MD5 hash of the key bytes gives a 16-byte, two-key TripleDES key. The cipher runs in
        /// ECB mode with the provider's default PKCS7 padding, so a 16-byte input returns 24 bytes.
        /// A new provider is created on every call.
        /// </summary>
        private static byte[] DESEncryptor(byte[] source, byte[] key)
        {
            System.Security.Cryptography.TripleDESCryptoServiceProvider des = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            des.Key = md5.ComputeHash(key);
            des.Mode = System.Security.Cryptography.CipherMode.ECB;
            return des.CreateEncryptor().TransformFinalBlock(source, 0, source.Length);
        }
        private static byte[] DESDecryptor(byte[] source, byte[] key)
        {
            System.Security.Cryptography.TripleDESCryptoServiceProvider des = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            des.Key = md5.ComputeHash(key);
            des.Mode = System.Security.Cryptography.CipherMode.ECB;
            return des.CreateDecryptor().TransformFinalBlock(source, 0, source.Length);
        }
        /// <summary>
        /// Masks a block with the 16 bytes of the GUID. Because XOR undoes itself, Decryptor below
        /// performs the identical operation, and a block masked with one GUID must be unmasked with
        /// the same GUID.
        /// </summary>
        private static void Encryptor(byte[] arrSrc, Guid guidCardID)
        {
            byte[] arrRedID = guidCardID.ToByteArray();
            XORCrpty(arrSrc, arrRedID);
        }

        private static void Decryptor(byte[] arrSrc, Guid guidCardID)
        {
            byte[] arrRedID = guidCardID.ToByteArray();
            XORCrpty(arrSrc, arrRedID);
        }

        /// <summary>
        /// Checks the block's checksum: the byte-wise sum of every byte except the last, wrapping
        /// modulo 256 in the default unchecked context, must equal the last byte. For example, 0x80
        /// + 0x90 wraps to 0x10. An all-zero block passes.
        /// </summary>
        private static bool CheckBCC(byte[] arrData)
        {
            byte BCC = 0;
            for (int i = 0; i < arrData.Length - 1; i++)
                BCC += arrData[i];
            if (BCC == arrData[arrData.Length - 1])
                return true;
            return false;
        }
        /// <summary>
        /// Writes the same wrapping sum into the last byte, so a block passed through SetBCC always
        /// passes CheckBCC until another byte changes. It must run before Encryptor, because the
        /// check is made on the unmasked bytes.
        /// </summary>
        private static void SetBCC(byte[] arrData)
        {
            byte BCC = 0;
            for (int i = 0; i < arrData.Length - 1; i++)
                BCC += arrData[i];
            arrData[arrData.Length - 1] = BCC;
        }
        /// <summary>
        /// Builds the purse status block: 16 zero bytes with the status in byte 14. The checksum in
        /// byte 15 therefore equals the status (status 2 gives byte 15 = 2), and the block is then
        /// masked with the card GUID.
        /// </summary>
        private static byte[] GetDataPosStatus(Guid guidCardID, byte nStatus)
        {
            byte[] posStatus = new byte[16];
            posStatus[14] = nStatus;
            SetBCC(posStatus);
            Encryptor(posStatus, guidCardID);
            return posStatus;
        }

        /// <summary>
        /// Holds the sector numbers (SectorBasic, SectorPos, SectorAtt) and the application GUID
        /// that every high-level routine reads. Until SetAppSysInfo runs it is a
        /// default-constructed CARD_SYS_INFO.
        /// </summary>
        private static CARD_SYS_INFO infoSys = new CARD_SYS_INFO();
        /// <summary>
        /// Replaces the shared settings for all later card operations. Cards issued under one
        /// GuidApp yield different keys and card GUIDs under another, because GetKeyA, GetKeyB and
        /// the masking of the basic block all use it.
        /// </summary>
        public static void SetAppSysInfo(CARD_SYS_INFO info)
        {
            infoSys = info;
        }

        #region 卡常用操作（包含所有加密验证操作等）
        /// <summary>
        /// 【常用函数】读取卡中数据
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nSector">读取扇区</param>
        /// <param name="arrData">数据数据</param>
        /// <param name="nCardSN">卡号</param>
        /// <returns></returns>
        public static int GetCardData(int icdev, byte nSector, byte[] arrData, ref UInt32 nCardSN)
        {
            // Reads the 48 data bytes of one sector. The basic sector is opened first with the
            // derived key A, and its block 0 is unmasked with GuidApp to recover the card GUID.
            // The GUID then unmasks blocks 0, 1 and 2 of the requested sector. The card serial is
            // written to nCardSN before any authentication, so the caller receives it even if a
            // later step fails.
            UInt32 nCardSNTemp = 0;
            if (rf_reset(icdev, 5) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            byte blockAddr = 0;
            byte[] buf = new byte[16];
            if (rf_card(icdev, HTRF.CardModeALL, ref nCardSNTemp) != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;
            nCardSN = nCardSNTemp;
            // The key comes from the serial just read, so only a card issued by MakeUseCard under
            // the same GuidApp passes the authentication that follows.
            if (rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorBasic, GetKeyA(infoSys.SectorBasic, nCardSNTemp)) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_authentication(icdev, HTRF.KEYModeA, infoSys.SectorBasic) != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            blockAddr = Convert.ToByte(infoSys.SectorBasic * 4);
            if (HTRF.rf_read(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_READ;
            // This reverses the masking MakeUseCard applied to block 0 of the basic sector; the 16
            // bytes are the card's GUID.
            HTRF.Decryptor(buf, infoSys.GuidApp);
            Guid guidTemp = new Guid(buf);
            // When the requested sector is the basic sector, it is already authenticated, and buf
            // still holds the unmasked GUID. That GUID becomes the first 16 bytes of arrData.
            if (nSector != infoSys.SectorBasic)
            {
                if (rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyA(nSector, nCardSNTemp)) != HTRF.OK_DEV)
                    return HTRF.ERR_DEV;
                if (rf_authentication(icdev, HTRF.KEYModeA, nSector) != HTRF.OK_DEV)
                    return HTRF.ERR_IDENTIFY;
                blockAddr = Convert.ToByte(nSector * 4);
                if (HTRF.rf_read(icdev, blockAddr, buf) != HTRF.OK_DEV)
                    return HTRF.ERR_READ;
                HTRF.Decryptor(buf, guidTemp);
            }
            // arrData must hold at least 48 bytes: block 0 fills 0-15, block 1 fills 16-31 and
            // block 2 fills 32-47. A shorter array makes Array.Copy throw after the card has been
            // read.
            Array.Copy(buf, arrData, buf.Length);
            blockAddr = Convert.ToByte(nSector * 4 + 1);
            if (HTRF.rf_read(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_READ;
            HTRF.Decryptor(buf, guidTemp);
            Array.Copy(buf, 0, arrData, 16, buf.Length);
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_read(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_READ;
            HTRF.Decryptor(buf, guidTemp);
            Array.Copy(buf, 0, arrData, 32, buf.Length);
            HTRF.rf_halt(icdev);
            return HTRF.OK_DEV;
        }

        /// <summary>
        /// 制作标准Mifare卡
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="guidCardID">新卡的GUID</param>
        /// <param name="nCardSN">返回新卡的卡号</param>
        /// <returns></returns>
        public static int MakeUseCard(int icdev, Guid guidCardID, ref UInt32 nCardSN)
        {
            // Issues a blank card. It authenticates the basic, purse and transfer sectors with
            // their init keys and fills each sector's three data blocks. It then rewrites each
            // trailer with the derived key A and key B. The card serial goes to nCardSN as soon as
            // the card is selected.
            UInt32 nCardSNTemp = 0;
            byte blockAddr = 0, nSector = 0;
            if (rf_reset(icdev, 5) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_card(icdev, HTRF.CardModeALL, ref nCardSNTemp) != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;
            nCardSN = nCardSNTemp;

            //初始化密钥验证
            if (rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorBasic, GetKeyInit(infoSys.SectorBasic)) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            // The init keys for all three sectors are loaded before any sector is authenticated,
            // so each later rf_authentication uses a key that was loaded up front.
            if (rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorPos, GetKeyInit(infoSys.SectorPos)) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorAtt, GetKeyInit(infoSys.SectorAtt)) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            //写基本扇区数据
            byte[] EncBuf = guidCardID.ToByteArray();
            // Block 0 of the basic sector stores the card GUID masked with GuidApp; GetBasicData
            // and GetCardData unmask it with the same GuidApp.
            HTRF.Encryptor(EncBuf, infoSys.GuidApp);

            byte[] buf = new byte[16];
            // A zero block masked with the card GUID equals the GUID's bytes. Once unmasked, it
            // reads back as 16 zero bytes, which passes CheckBCC: as a status block it means
            // status 0, and as a purse block it means zero money, points and counts.
            HTRF.Encryptor(buf, guidCardID);
            nSector = infoSys.SectorBasic;
            if (rf_authentication(icdev, HTRF.KEYModeA, nSector) != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            blockAddr = Convert.ToByte(nSector * 4);
            if (HTRF.rf_write(icdev, blockAddr, EncBuf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            blockAddr = Convert.ToByte(nSector * 4 + 1);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            // The trailer is written only after the sector's data blocks. From then on the sector
            // opens with GetKeyA's key, which is the key that GetCardData, GetBasicData and the
            // purse routines load.
            if (rf_changeb3(icdev, nSector, GetKeyA(nSector, nCardSNTemp), GetKeyB(nSector)) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            //写消费扇区
            nSector = infoSys.SectorPos;
            // Unlike the basic sector, all three data blocks of the purse sector get the masked
            // zero block, so GetPosData later reads status 0 and a zero balance.
            if (rf_authentication(icdev, HTRF.KEYModeA, nSector) != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            blockAddr = Convert.ToByte(nSector * 4);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            blockAddr = Convert.ToByte(nSector * 4 + 1);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            if (rf_changeb3(icdev, nSector, GetKeyA(nSector, nCardSNTemp), GetKeyB(nSector)) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            //交接扇区
            nSector = infoSys.SectorAtt;
            // The transfer sector is filled the same way as the purse sector before its trailer is
            // changed.
            if (rf_authentication(icdev, HTRF.KEYModeA, nSector) != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            blockAddr = Convert.ToByte(nSector * 4);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            blockAddr = Convert.ToByte(nSector * 4 + 1);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            if (rf_changeb3(icdev, nSector, GetKeyA(nSector, nCardSNTemp), GetKeyB(nSector)) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            return HTRF.OK_DEV;
        }
        /// <summary>
        /// 回收卡片
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nSector">扇区号</param>
        /// <returns></returns>
        public static int RecoverCard(int icdev, byte nSector)
        {
            // Returns one sector of an issued card to its initial state. It opens the sector with
            // the derived key A, then writes a trailer whose key A and key B are both the sector's
            // init key, so CheckInitCard on that sector then returns 1. The data blocks are left
            // as they were.
            UInt32 nCardSNTemp = 0;
            if (rf_reset(icdev, 5) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_card(icdev, HTRF.CardModeALL, ref nCardSNTemp) != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;

            if (rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyA(nSector, nCardSNTemp)) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_authentication(icdev, HTRF.KEYModeA, nSector) != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            if (rf_changeb3(icdev, nSector, GetKeyInit(nSector), GetKeyInit(nSector)) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            if (rf_halt(icdev) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            return HTRF.OK_DEV;
        }
        /// <summary>
        /// 检测是否卡已初始化过
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nSector">扇区号</param>
        /// <returns>0：未成功  1：已初始化</returns>
        public static int CheckInitCard(int icdev, byte nSector)
        {
            // Tests whether a sector still opens with its init key. It returns 1 if it does, 0 if
            // authentication fails, and a negative code if the reader or card selection fails.
            UInt32 nCardSNTemp = 0;
            bool bolCardOK = false;
            if (rf_reset(icdev, 5) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_card(icdev, HTRF.CardModeALL, ref nCardSNTemp) != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;

            if (rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyInit(nSector)) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            // A failed authentication is not treated as an error here. The card is still halted,
            // and the failure only decides between 1 and 0.
            if (rf_authentication(icdev, HTRF.KEYModeA, nSector) == HTRF.OK_DEV)
            {
                bolCardOK = true;
            }
            if (rf_halt(icdev) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (bolCardOK)
                return 1;
            return 0;
        }
        /// <summary>
        /// 验证是否卡为空卡
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nCheckSector">要验证扇区(按位表示0-15扇区)</param>
        /// <param name="strResult">输出格式：0000110011100110</param>
        /// <returns></returns>
        public static int CheckEmptyCard(int icdev, Int16 nCheckSector, ref string strResult)
        {
            // Builds a 16-character string in which character i is "1" only when bit i of
            // nCheckSector is set and sector i authenticates with key A. For example, 0x0006
            // checks sectors 1 and 2; if only sector 1 opens, the result is "0100000000000000".
            UInt32 nCardSNTemp = 0;
            string strRes = "";
            if (rf_reset(icdev, 5) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_card(icdev, HTRF.CardModeALL, ref nCardSNTemp) != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;

            // Only the basic, purse and transfer sectors get the empty key loaded here; any other
            // sector selected by the mask is authenticated with no key loaded by this method.
            if (rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorBasic, GetKeyEmpty()) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorPos, GetKeyEmpty()) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorAtt, GetKeyEmpty()) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            byte i = 0;
            while (i < 16)
            {
                // For bit 15, a negative Int16 is sign-extended to int, so the test with 1 << 15
                // still sees the bit.
                if ((nCheckSector & (1 << i)) == 0)
                {
                    strRes += "0";
                }
                else
                {
                    if (rf_authentication(icdev, HTRF.KEYModeA, i) != HTRF.OK_DEV)
                    {
                        strRes += "0";
                        // After a failed authentication the card is halted and selected again
                        // before the next sector is tried. After sector 15 there is no next
                        // sector, so the final halt below is enough.
                        if (i < 15)
                        {
                            if (rf_halt(icdev) != HTRF.OK_DEV)
                                return HTRF.ERR_DEV;
                            if (rf_card(icdev, HTRF.CardModeALL, ref nCardSNTemp) != HTRF.OK_DEV)
                                return HTRF.ERR_NOCARD;
                        }
                    }
                    else
                        strRes += "1";
                }
                i++;
            }
            if (rf_halt(icdev) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            strResult = strRes;
            return HTRF.OK_DEV;
        }
        /// <summary>
        /// 验证是否卡为空卡
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="nSector">要验证扇区</param>
        /// <returns>1：空卡  0：非空卡 -1 以下错误码</returns>
        public static int CheckEmptyCard(int icdev, byte nSector)
        {
            // Tests one sector with the empty key: it returns 1 for a sector that opens with it, 0
            // for one that does not, and a negative code on reader or selection failure.
            UInt32 nCardSNTemp = 0;
            bool bolCardOK = false;
            if (rf_reset(icdev, 5) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_card(icdev, HTRF.CardModeALL, ref nCardSNTemp) != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;

            if (rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyEmpty()) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_authentication(icdev, HTRF.KEYModeA, nSector) == HTRF.OK_DEV)
            {
                bolCardOK = true;
            }
            if (rf_halt(icdev) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (bolCardOK)
                return 1;
            return 0;
        }
        /// <summary>
        /// 获取基本数据（卡GUID和卡号）
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="guidCardID">卡GUID信息</param>
        /// <param name="nCardSN">卡号信息</param>
        /// <returns></returns>
        public static int GetBasicData(int icdev, ref Guid guidCardID, ref UInt32 nCardSN)
        {
            // Reads only block 0 of the basic sector. It returns the card GUID written there by
            // MakeUseCard and the serial of the selected card.
            UInt32 nCardSNTemp = 0;
            byte nSector = 0;
            byte blockAddr = 0;
            byte[] buf = new byte[16];
            if (rf_reset(icdev, 5) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            //扇区1值
            nSector = infoSys.SectorBasic;
            if (rf_card(icdev, HTRF.CardModeALL, ref nCardSNTemp) != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;
            if (rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyA(nSector, nCardSNTemp)) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_authentication(icdev, HTRF.KEYModeA, nSector) != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            blockAddr = Convert.ToByte(nSector * 4);
            if (HTRF.rf_read(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_READ;
            // The GUID is unmasked with GuidApp, the reverse of MakeUseCard's masking; a card
            // issued under a different GuidApp fails authentication before reaching this point.
            HTRF.Decryptor(buf, infoSys.GuidApp);
            guidCardID = new Guid(buf);
            nCardSN = nCardSNTemp;
            if (rf_halt(icdev) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            return HTRF.OK_DEV;
        }
        /// <summary>
        /// 获取消费信息
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="info">卡消费信息</param>
        /// <param name="guidCardID">卡GUID信息</param>
        /// <param name="nCardSN">卡号信息</param>
        /// <returns></returns>
        public static int GetPosData(int icdev, CARD_POS_INFO info, Guid guidCardID, UInt32 nCardSN)
        {
            // Reads the purse block into info, first repairing any top-up that was interrupted.
            // The caller's serial and GUID must match the card now on the reader; the GUID is
            // needed to unmask the status and purse blocks.
            UInt32 nCardSNTemp = 0;
            if (rf_reset(icdev, 5) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_card(icdev, HTRF.CardModeALL, ref nCardSNTemp) != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;
            // A different card on the reader returns ERR_CHGCARD before any key is loaded.
            if (nCardSN != nCardSNTemp)
                return HTRF.ERR_CHGCARD;
            byte nSector = 0;
            byte blockAddr = 0;
            byte[] buf = new byte[16];
            byte[] bufTemp = new byte[16];
            byte[] bufPosStatus = new byte[16];
            nSector = infoSys.SectorPos;
            if (rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyA(nSector, nCardSNTemp)) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_authentication(icdev, HTRF.KEYModeA, nSector) != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            // Block 2 of the purse sector is the status block written by GetDataPosStatus: status
            // 1 means a write to block 0 has started, and status 2 means block 0 is written but
            // its copy in block 1 is not.
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_read(icdev, blockAddr, bufPosStatus) != HTRF.OK_DEV)
                return HTRF.ERR_READ;
            HTRF.Decryptor(bufPosStatus, guidCardID);
            // A status block that fails the checksum returns ERR_CARDDATA, and the purse blocks
            // are left untouched.
            if (!HTRF.CheckBCC(bufPosStatus))
                return HTRF.ERR_CARDDATA;
            Byte tmpStatus = bufPosStatus[14];
            // Status 1 means block 0 may hold a partial write, so the previous value kept in block
            // 1 is copied back into block 0. The bytes are copied still masked, since both blocks
            // use the same GUID.
            if (tmpStatus == 1)
            {
                blockAddr = Convert.ToByte(nSector * 4 + 1);
                if (HTRF.rf_read(icdev, blockAddr, bufTemp) != HTRF.OK_DEV)
                    return HTRF.ERR_READ;
                blockAddr = Convert.ToByte(nSector * 4);
                Array.Copy(bufTemp, buf, buf.Length);
                if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                    return HTRF.ERR_WRITE;
            }
            else if (tmpStatus == 2)
            {
                // Status 2 means block 0 holds the new value but block 1 is stale, so block 0 is
                // copied into block 1. buf keeps the masked block 0 for the unmasking below.
                blockAddr = Convert.ToByte(nSector * 4);
                if (HTRF.rf_read(icdev, blockAddr, buf) != HTRF.OK_DEV)
                    return HTRF.ERR_READ;
                blockAddr = Convert.ToByte(nSector * 4 + 1);
                Array.Copy(buf, bufTemp, bufTemp.Length);
                if (HTRF.rf_write(icdev, blockAddr, bufTemp) != HTRF.OK_DEV)
                    return HTRF.ERR_WRITE;
            }
            // After a repair the status is reset to 0, so the next call takes the plain read path.
            // A status value other than 1 or 2 is also reset here without copying anything.
            if (tmpStatus != 0)
            {
                blockAddr = Convert.ToByte(nSector * 4 + 2);
                bufPosStatus = HTRF.GetDataPosStatus(guidCardID, 0);
                if (HTRF.rf_write(icdev, blockAddr, bufPosStatus) != HTRF.OK_DEV)
                    return HTRF.ERR_WRITE;
                tmpStatus = 0;
            }
            else
            {
                // With status 0, block 0 is read directly as the current purse block.
                blockAddr = Convert.ToByte(nSector * 4);
                if (HTRF.rf_read(icdev, blockAddr, buf) != HTRF.OK_DEV)
                    return HTRF.ERR_READ;
            }
            // In all three paths buf now holds the masked contents of block 0, so one unmasking
            // serves them all.
            HTRF.Decryptor(buf, guidCardID);
            if (rf_halt(icdev) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            // Purse block layout, in BitConverter's machine byte order: bytes 0-3 money, 4-5 money
            // transaction count, 6-9 points, 10-11 points transaction count, byte 15 checksum.
            info.CardMoney = BitConverter.ToInt32(buf, 0);
            info.CardMoneyNum = BitConverter.ToUInt16(buf, 4);
            info.CardPoint = BitConverter.ToInt32(buf, 6);
            info.CardPointNum = BitConverter.ToUInt16(buf, 10);
            return HTRF.OK_DEV;
        }
        /// <summary>
        /// 充值
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="guidCardID">卡GUID编码</param>
        /// <param name="nCardMoney">卡中现钱包金额</param>
        /// <param name="nCardNum">钱包交易次数</param>
        /// <param name="nCardSN">卡号</param>
        /// <returns></returns>
        public static int PutMoney(int icdev, Guid guidCardID, int nCardMoney, UInt16 nCardNum, UInt32 nCardSN)
        {
            // Writes a new money value and transaction count into the purse sector using a
            // journal. Status 1 is set, block 0 is rewritten, status 2 is set, block 1 is copied
            // from block 0, and status 0 is set again. If the card is removed between steps,
            // GetPosData sees status 1 or 2 and restores a consistent pair of blocks.
            UInt32 nCardSNTemp = 0;
            byte nSector = 0, blockAddr = 0;
            byte[] buf = new byte[16];
            byte[] bufPosStatus = new byte[16];
            if (rf_reset(icdev, 5) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_card(icdev, HTRF.CardModeALL, ref nCardSNTemp) != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;
            // The operation is refused with ERR_CHGCARD if the card on the reader is not the one
            // the caller read before.
            if (nCardSN != nCardSNTemp)
                return HTRF.ERR_CHGCARD;
            if (rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorPos, GetKeyA(infoSys.SectorPos, nCardSNTemp)) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            nSector = infoSys.SectorPos;
            if (rf_authentication(icdev, HTRF.KEYModeA, nSector) != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            // Status 1 is written before block 0 changes, so a cut at any later point before
            // status 2 makes GetPosData restore block 0 from block 1.
            bufPosStatus = HTRF.GetDataPosStatus(guidCardID, 1);
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_write(icdev, blockAddr, bufPosStatus) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            buf = new byte[16];
            blockAddr = Convert.ToByte(nSector * 4);
            if (HTRF.rf_read(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_READ;
            HTRF.Decryptor(buf, guidCardID);
            // The caller's value replaces bytes 0-5 outright; it is the new balance and count, not
            // an amount to add. Bytes 6-11, the points, keep what was read from the card.
            Byte[] ba = BitConverter.GetBytes(nCardMoney);
            Array.Copy(ba, 0, buf, 0, 4);
            ba = BitConverter.GetBytes(nCardNum);
            Array.Copy(ba, 0, buf, 4, 2);
            // The checksum is computed on the unmasked bytes and the block is masked afterwards,
            // the order CheckBCC relies on after GetPosData unmasks it.
            HTRF.SetBCC(buf);
            HTRF.Encryptor(buf, guidCardID);
            blockAddr = Convert.ToByte(nSector * 4);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            // Status 2 records that block 0 now holds the new value; a cut after this point makes
            // GetPosData copy block 0 into block 1.
            bufPosStatus = HTRF.GetDataPosStatus(guidCardID, 2);
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_write(icdev, blockAddr, bufPosStatus) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            // Block 1 receives the same masked bytes as block 0, keeping the backup equal to the
            // current value.
            blockAddr = Convert.ToByte(nSector * 4 + 1);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            // Status 0 marks both blocks as consistent, so GetPosData reads block 0 without
            // repair.
            bufPosStatus = HTRF.GetDataPosStatus(guidCardID, 0);
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_write(icdev, blockAddr, bufPosStatus) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            rf_halt(icdev);
            return HTRF.OK_DEV;
        }
        /// <summary>
        /// 充积分
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="guidCardID">卡GUID编码</param>
        /// <param name="nCardPoint">卡中现积分值</param>
        /// <param name="nCardNum">积分交易次数</param>
        /// <param name="nCardSN">卡号</param>
        /// <returns></returns>
        public static int PutPoint(int icdev, Guid guidCardID, int nCardPoint, UInt16 nCardNum, UInt32 nCardSN)
        {
            // Follows the same journal as PutMoney, but writes the points value and count into
            // bytes 6-11 and keeps the money fields in bytes 0-5.
            UInt32 nCardSNTemp = 0;
            byte nSector = 0, blockAddr = 0;
            byte[] buf = new byte[16];
            byte[] bufPosStatus = new byte[16];
            if (rf_reset(icdev, 5) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_card(icdev, HTRF.CardModeALL, ref nCardSNTemp) != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;
            if (nCardSN != nCardSNTemp)
                return HTRF.ERR_CHGCARD;
            if (rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorPos, GetKeyA(infoSys.SectorPos, nCardSNTemp)) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            nSector = infoSys.SectorPos;
            if (rf_authentication(icdev, HTRF.KEYModeA, nSector) != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            bufPosStatus = HTRF.GetDataPosStatus(guidCardID, 1);
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_write(icdev, blockAddr, bufPosStatus) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            buf = new byte[16];
            blockAddr = Convert.ToByte(nSector * 4);
            if (HTRF.rf_read(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_READ;
            HTRF.Decryptor(buf, guidCardID);
            // nCardPoint is the new absolute points value; it overwrites bytes 6-9, and nCardNum
            // overwrites bytes 10-11.
            Byte[] ba = BitConverter.GetBytes(nCardPoint);
            Array.Copy(ba, 0, buf, 6, 4);
            ba = BitConverter.GetBytes(nCardNum);
            Array.Copy(ba, 0, buf, 10, 2);
            HTRF.SetBCC(buf);
            HTRF.Encryptor(buf, guidCardID);
            blockAddr = Convert.ToByte(nSector * 4);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            bufPosStatus = HTRF.GetDataPosStatus(guidCardID, 2);
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_write(icdev, blockAddr, bufPosStatus) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            blockAddr = Convert.ToByte(nSector * 4 + 1);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            bufPosStatus = HTRF.GetDataPosStatus(guidCardID, 0);
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_write(icdev, blockAddr, bufPosStatus) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            rf_halt(icdev);
            return HTRF.OK_DEV;
        }
        /// <summary>
        /// 充钱和积分
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="guidCardID">卡GUID编码</param>
        /// <param name="nCardMoney">卡中现钱包值</param>
        /// <param name="nCardMoneyNum">卡中钱包交易数</param>
        /// <param name="nCardPoint">卡中现积分值</param>
        /// <param name="nCardPointNum">卡中积分交易数</param>
        /// <param name="nCardSN">卡号</param>
        /// <returns></returns>
        public static int PutMoneyPoint(int icdev, Guid guidCardID, int nCardMoney, UInt16 nCardMoneyNum, int nCardPoint, UInt16 nCardPointNum, UInt32 nCardSN)
        {
            // Follows the same journal as PutMoney but rewrites bytes 0-11 at once, both money and
            // points, so no field read from the card survives except bytes 12-14.
            UInt32 nCardSNTemp = 0;
            byte nSector = 0, blockAddr = 0;
            byte[] buf = new byte[16];
            byte[] bufPosStatus = new byte[16];
            if (rf_reset(icdev, 5) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_card(icdev, HTRF.CardModeALL, ref nCardSNTemp) != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;
            if (nCardSN != nCardSNTemp)
                return HTRF.ERR_CHGCARD;
            if (rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorPos, GetKeyA(infoSys.SectorPos, nCardSNTemp)) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            nSector = infoSys.SectorPos;
            if (rf_authentication(icdev, HTRF.KEYModeA, nSector) != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            bufPosStatus = HTRF.GetDataPosStatus(guidCardID, 1);
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_write(icdev, blockAddr, bufPosStatus) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            buf = new byte[16];
            blockAddr = Convert.ToByte(nSector * 4);
            if (HTRF.rf_read(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_READ;
            HTRF.Decryptor(buf, guidCardID);
            // All four fields come from the caller; the block read just before is kept only for
            // bytes 12-14.
            Byte[] ba = BitConverter.GetBytes(nCardMoney);
            Array.Copy(ba, 0, buf, 0, 4);
            ba = BitConverter.GetBytes(nCardMoneyNum);
            Array.Copy(ba, 0, buf, 4, 2);
            ba = BitConverter.GetBytes(nCardPoint);
            Array.Copy(ba, 0, buf, 6, 4);
            ba = BitConverter.GetBytes(nCardPointNum);
            Array.Copy(ba, 0, buf, 10, 2);
            HTRF.SetBCC(buf);
            HTRF.Encryptor(buf, guidCardID);
            blockAddr = Convert.ToByte(nSector * 4);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            bufPosStatus = HTRF.GetDataPosStatus(guidCardID, 2);
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_write(icdev, blockAddr, bufPosStatus) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            blockAddr = Convert.ToByte(nSector * 4 + 1);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            bufPosStatus = HTRF.GetDataPosStatus(guidCardID, 0);
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_write(icdev, blockAddr, bufPosStatus) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            rf_halt(icdev);
            return HTRF.OK_DEV;
        }
        /// <summary>
        /// 自动测卡
        /// </summary>
        /// <param name="icdev"></param>
        /// <returns></returns>
        public static int TestCard(int icdev)
        {
            // Repeatedly writes a zero block to offset 2 of sectors 1, 2 and 3 using their init
            // keys. The loop runs until a reader or card call fails, for example when the card is
            // taken away.
            int nResult = 0;
            UInt32 nCardSNTemp = 0;
            byte nSector = 1;
            byte blockAddr = 0;
            byte[] buf = new byte[16];
            if (rf_reset(icdev, 5) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            int i = 0;
            while (true)
            {
                // The sector cycles with i: i = 0, 1, 2, 3 gives sectors 1, 2, 3, 1.
                nSector = Convert.ToByte((i % 3) + 1);
                // At the start of each cycle the card is halted and selected again, so each round
                // runs on a freshly selected card; on the first pass the halt comes before any
                // card has been selected.
                if (nSector == 1)
                {
                    if ((nResult = rf_halt(icdev)) != HTRF.OK_DEV)
                        break;
                    if ((nResult = rf_card(icdev, HTRF.CardModeALL, ref nCardSNTemp)) != HTRF.OK_DEV)
                        break;
                }
                if ((nResult = rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyInit(nSector))) != HTRF.OK_DEV)
                    break;
                if ((nResult = rf_authentication(icdev, HTRF.KEYModeA, nSector)) != HTRF.OK_DEV)
                    break;
                // Offset 2 is the third data block of the sector; the trailer at offset 3 is not
                // touched.
                blockAddr = Convert.ToByte(nSector * 4 + 2);
                if ((nResult = HTRF.rf_write(icdev, blockAddr, buf)) != HTRF.OK_DEV)
                    break;
                i++;
            }
            return HTRF.OK_DEV;
        }
        /// <summary>
        /// 临时使用函数 替代标准
        /// </summary>
        /// <param name="icdev">读卡器句柄</param>
        /// <param name="guidCardID">卡GUID编码</param>
        /// <param name="nCardSN">卡号</param>
        /// <returns></returns>
        public static int MakeUseCard1(int icdev, Guid guidCardID, ref UInt32 nCardSN)
        {
            // Writes the same data blocks as MakeUseCard, but rewrites each trailer with the init
            // key as both key A and key B, so the card still opens with the init keys afterwards.
            // The serial is given to the caller only after every step, including the final halt,
            // has succeeded.
            UInt32 nCardSNTemp = 0;
            byte nSector = 0, blockAddr = 0;
            //写基本扇区数据
            byte[] EncBuf = guidCardID.ToByteArray();
            HTRF.Encryptor(EncBuf, infoSys.GuidApp);

            byte[] buf = new byte[16];
            HTRF.Encryptor(buf, guidCardID);
            if (rf_reset(icdev, 5) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_card(icdev, HTRF.CardModeALL, ref nCardSNTemp) != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;
            // An extra 5 ms pause is added here, on top of the one rf_card makes after a
            // successful selection.
            Thread.Sleep(5);

            //初始化密钥验证
            if (rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorBasic, GetKeyInit(infoSys.SectorBasic)) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorPos, GetKeyInit(infoSys.SectorPos)) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorAtt, GetKeyInit(infoSys.SectorAtt)) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            nSector = infoSys.SectorBasic;
            if (rf_authentication(icdev, HTRF.KEYModeA, nSector) != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            blockAddr = Convert.ToByte(nSector * 4);
            if (HTRF.rf_write(icdev, blockAddr, EncBuf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            blockAddr = Convert.ToByte(nSector * 4 + 1);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            // Because the new trailer keeps the init key, the basic sector can still be
            // authenticated with the init key that was already loaded.
            if (rf_changeb3(icdev, nSector, GetKeyInit(nSector), GetKeyInit(nSector)) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            //写消费扇区
            nSector = infoSys.SectorPos;
            if (rf_authentication(icdev, HTRF.KEYModeA, nSector) != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            blockAddr = Convert.ToByte(nSector * 4);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            blockAddr = Convert.ToByte(nSector * 4 + 1);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            if (rf_changeb3(icdev, nSector, GetKeyInit(nSector), GetKeyInit(nSector)) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            //交接扇区
            nSector = infoSys.SectorAtt;
            if (rf_authentication(icdev, HTRF.KEYModeA, nSector) != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            blockAddr = Convert.ToByte(nSector * 4);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            blockAddr = Convert.ToByte(nSector * 4 + 1);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            blockAddr = Convert.ToByte(nSector * 4 + 2);
            if (HTRF.rf_write(icdev, blockAddr, buf) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            if (rf_changeb3(icdev, nSector, GetKeyInit(nSector), GetKeyInit(nSector)) != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            if (rf_halt(icdev) != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            // nCardSN is assigned only at the end, so on any error return the caller's variable
            // keeps its previous value.
            nCardSN = nCardSNTemp;
            return HTRF.OK_DEV;
        }
        #endregion
    }
}
