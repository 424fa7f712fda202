using System;
using System.Data;
using System.Web;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Cryptography;
#if !COMPACT_FRAMWORK
#endif



namespace MIROVIA.Fun
{
    public class HTRF
    {


        
        public enum RFType
        {
            COM = 1,
            USB = 2
        }


        //默认打开通讯方式为USB方式
        static RFType m_nRFType = RFType.USB;
        //设置采用哪种通讯方式
        public static void SetRFType(RFType type)
        {
            m_nRFType = type;
        }

        #region 封装的函数

        //打开和关闭RF读卡器通讯口 
        public static int rf_init(int nComID, int nBaudrate)
        {
            if (m_nRFType == RFType.COM)
            {
                return HTRF_COM.rf_init(nComID, nBaudrate);
            }
            else if (m_nRFType == RFType.USB)
            {
                return HTRF_USB.rf_init(nComID, nBaudrate);
            }
            return 0;
        }
        public static int rf_exit(int icdev)
        {
            if (m_nRFType == RFType.COM)
            {
                return HTRF_COM.rf_exit(icdev);
            }
            else if (m_nRFType == RFType.USB)
            {
                return HTRF_USB.rf_exit(icdev);
            }
            return 0;
        }

        //RF读卡器蜂鸣
        public static int rf_beep(int icdev, ushort nMSec)
        {
            if (m_nRFType == RFType.COM)
            {
                return HTRF_COM.rf_beep(icdev, nMSec);
            }
            else if (m_nRFType == RFType.USB)
            {
                return HTRF_USB.rf_beep(icdev, nMSec);
            }
            return 0;
        }
        //复位RF模块输出场强
        public static int rf_reset(int icdev, ushort nMSec)
        {
            if (m_nRFType == RFType.COM)
            {
                return HTRF_COM.rf_reset(icdev, nMSec);
            }
            else if (m_nRFType == RFType.USB)
            {
                return HTRF_USB.rf_reset(icdev, nMSec);
            }
            return 0;
        }

        //寻卡
        public static int rf_request(int icdev, byte nMode, ref ushort nTagType)
        {
            if (m_nRFType == RFType.COM)
            {
                return HTRF_COM.rf_request(icdev, nMode, ref nTagType);
            }
            else if (m_nRFType == RFType.USB)
            {
                return HTRF_USB.rf_request(icdev, nMode, ref nTagType);
            }
            return 0;
        }

        //返卡序列号
        public static int rf_anticoll(int icdev, byte nBcnt, ref uint nSnr)
        {
            if (m_nRFType == RFType.COM)
            {
                return HTRF_COM.rf_anticoll(icdev, nBcnt, ref nSnr);
            }
            else if (m_nRFType == RFType.USB)
            {
                return HTRF_USB.rf_anticoll(icdev, nBcnt, ref nSnr);
            }
            return 0;
        }

        //选择某卡,锁定防冲突机制(一次只允许一张卡操作)
        public static int rf_select(int icdev, uint nSnr, ref byte nSize)
        {
            if (m_nRFType == RFType.COM)
            {
                return HTRF_COM.rf_select(icdev, nSnr, ref nSize);
            }
            else if (m_nRFType == RFType.USB)
            {
                return HTRF_USB.rf_select(icdev, nSnr, ref nSize);
            }
            return 0;
        }

        //找卡(先寻卡,再返卡序列,最后锁定此卡)
        public static int rf_card(int icdev, byte nMode, ref uint nSnr)
        {
            int nRet = 0;
            if (m_nRFType == RFType.COM)
            {
                nRet = HTRF_COM.rf_card(icdev, nMode, ref nSnr);
            }
            else if (m_nRFType == RFType.USB)
            {
                nRet = HTRF_USB.rf_card(icdev, nMode, ref nSnr);
            }
            if (nRet == 0)
            {
                System.Threading.Thread.Sleep(5);
            }
            return nRet;
        }

        //下载密码(一次可以下载多个密码)
        public static int rf_load_key(int icdev, byte nMode, byte nSector, byte[] arrKey)
        {
            if (m_nRFType == RFType.COM)
            {
                return HTRF_COM.rf_load_key(icdev, nMode, nSector, arrKey);
            }
            else if (m_nRFType == RFType.USB)
            {
                return HTRF_USB.rf_load_key(icdev, nMode, nSector, arrKey);
            }
            return 0;
        }

        //下载密码Hex(一次可以下载多个密码)
        public static int rf_load_key_hex(int icdev, byte nMode, byte nSector, byte[] arrKey)
        {
            if (m_nRFType == RFType.COM)
            {
                return HTRF_COM.rf_load_key_hex(icdev, nMode, nSector, arrKey);
            }
            else if (m_nRFType == RFType.USB)
            {
                return HTRF_USB.rf_load_key_hex(icdev, nMode, nSector, arrKey);
            }
            return 0;
        }

        //输入扇区号进行密码认证
        public static int rf_authentication(int icdev, byte nMode, byte nSector)
        {
            if (m_nRFType == RFType.COM)
            {
                return HTRF_COM.rf_authentication(icdev, nMode, nSector);
            }
            else if (m_nRFType == RFType.USB)
            {
                return HTRF_USB.rf_authentication(icdev, nMode, nSector);
            }
            return 0;
        }

        //更改密码(对外函数)
        public static int rf_changeb3(int icdev, byte nSector, byte[] arrKeyA, byte nB0, byte nB1, byte nB2, byte nB3, byte nBK, byte[] arrKeyB)
        {
            if (m_nRFType == RFType.COM)
            {
                return HTRF_COM.rf_changeb3(icdev, nSector, arrKeyA, nB0, nB1, nB2, nB3, nBK, arrKeyB);
            }
            else if (m_nRFType == RFType.USB)
            {
                return HTRF_USB.rf_changeb3(icdev, nSector, arrKeyA, nB0, nB1, nB2, nB3, nBK, arrKeyB);
            }
            return 0;
        }

        //读卡函数
        public static int rf_read(int icdev, byte nAddr, byte[] arrData)
        {
            System.Threading.Thread.Sleep(5);
            if (m_nRFType == RFType.COM)
            {
                return HTRF_COM.rf_read(icdev, nAddr, arrData);
            }
            else if (m_nRFType == RFType.USB)
            {
                return HTRF_USB.rf_read(icdev, nAddr, arrData);
            }
            return 0;
        }

        //以HEX为单位读数据
        public static int rf_read_hex(int icdev, byte nAddr, byte[] arrData)
        {
            if (m_nRFType == RFType.COM)
            {
                return HTRF_COM.rf_read_hex(icdev, nAddr, arrData);
            }
            else if (m_nRFType == RFType.USB)
            {
                return HTRF_USB.rf_read_hex(icdev, nAddr, arrData);
            }
            return 0;
        }

        //写卡函数
        public static int rf_write(int icdev, byte nAddr, byte[] arrData)
        {
            System.Threading.Thread.Sleep(5);
            if (m_nRFType == RFType.COM)
            {
                return HTRF_COM.rf_write(icdev, nAddr, arrData);
            }
            else if (m_nRFType == RFType.USB)
            {
                return HTRF_USB.rf_write(icdev, nAddr, arrData);
            }
            return 0;
        }

        //以HEX为单位写数据 
        public static int rf_write_hex(int icdev, byte nAddr, byte[] arrData)
        {
            if (m_nRFType == RFType.COM)
            {
                return HTRF_COM.rf_write_hex(icdev, nAddr, arrData);
            }
            else if (m_nRFType == RFType.USB)
            {
                return HTRF_USB.rf_write_hex(icdev, nAddr, arrData);
            }
            return 0;
        }

        public static int rf_halt(int icdev)
        {
            if (m_nRFType == RFType.COM)
            {
                return HTRF_COM.rf_halt(icdev);
            }
            else if (m_nRFType == RFType.USB)
            {
                return HTRF_USB.rf_halt(icdev);
            }
            return 0;
        }

        #endregion

        #region 扩展函数

        //换密码(换A换B)
        public static int rf_changeb3(int icdev, byte nSector, byte[] arrKeyA, byte[] arrKeyB)
        {
            byte[] arrByte = new byte[] 
            {
                0xFF,0x07,0x80,105
            };

            byte[] arrData = new byte[16];
            Array.Copy(arrKeyA, arrData, 6);
            Array.Copy(arrByte, 0, arrData, 6, 4);
            Array.Copy(arrKeyB, 0, arrData, 10, 6);
            byte nDataAddr = Convert.ToByte(nSector * 4 + 3);
            return rf_write(icdev, nDataAddr, arrData);
        }
        #endregion

        #region 转换函数
        //把Hex字符串转换成byte[]数组
        public static byte[] HexStrToByte(string strHex)
        {
            string strHexUp = strHex.ToUpper();
            int nLength = strHexUp.Length;
            if (nLength % 2 != 0)
            {
                strHexUp = "0" + strHexUp;
                nLength++;
            }
            byte[] arrByte = new byte[nLength / 2];
            for (int i = 0; i < nLength / 2; i++)
                arrByte[i] = Convert.ToByte(strHexUp.Substring(i * 2, 2), 16);
            return arrByte;
        }
        //把byte[]数组转换成Hex字符串
        public static string ByteToHexStr(byte[] arrData)
        {
            if (arrData == null)
                return "";
            string strHexConvert = "";
            string strTemp = "";
            for (int i = 0; i < arrData.Length; i++)
            {
                strTemp = Convert.ToString(arrData[i], 16).ToUpper();

                if (strTemp.Length < 2)
                    strTemp = "0" + strTemp;
                strHexConvert += strTemp;
            }
            return strHexConvert;
        }
        #endregion

        #region 私有函数

        //空口令
        static byte[] EmptyKey = new byte[] 
            {//FF FF FF FF FF FF
                0xFF,0xFF,0xFF,0xFF,0xFF,0xFF
            };
        static byte[][] InitKey = new Byte[][]
    {//所有秘钥
	new Byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00}, 
	new Byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00}, 
	new Byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00}, 
	new Byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00}, 
	new Byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00}, 
	new Byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00}, 
	new Byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00},
	new Byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00}, 
	new Byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00}, 
	new Byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00}, 
	new Byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00}, 
	new Byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00}, 
	new Byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00}, 
	new Byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00}, 
	new Byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00}, 
	new Byte[]{0x00, 0x00, 0x00, 0x00, 0x00, 0x00}
    };


        static byte[] GetKeyEmpty()
        {
            //空口令
            return EmptyKey;
        }

        static byte[] GetKeyInit(byte nSector)
        {
            //16个扇区的初始化秘钥
            return InitKey[nSector];
        }

        //获取错误信息字符串
        public static string GetErrMsg(int nErrCode)
        {
            string strResult = "";
            switch (nErrCode)
            {
                case ERR_DEV:
                    strResult = "读卡器通讯错";
                    break;
                case ERR_CHGCARD:
                    strResult = "换卡错误";
                    break;
                case ERR_IDENTIFY:
                    strResult = "不能识别卡";
                    break;
                case ERR_CARDDATA:
                    strResult = "卡数据错误";
                    break;
                case ERR_NOCARD:
                    strResult = "寻不到卡";
                    break;
                case ERR_READ:
                    strResult = "读卡错误";
                    break;
                case ERR_WRITE:
                    strResult = "写卡错误";
                    break;
                default:
                    strResult = "未知错误号";
                    break;
            }
            strResult += "[" + nErrCode.ToString() + "]";
            return strResult;
        }


        //XOR加解密
        static void XORCrpty(byte[] arrSource, byte[] arrKey)
        {
            for (int i = 0; i < arrSource.Length; i++)
            {
                arrSource[i] ^= arrKey[i % arrKey.Length];
            }
        }

        //TripleDES加密
        static byte[] DESEncryptor(byte[] source, byte[] key)
        {
            //生成代理对象
            TripleDESCryptoServiceProvider triple = new TripleDESCryptoServiceProvider();
            // 提炼哈希
            MD5CryptoServiceProvider hash = new MD5CryptoServiceProvider();
            //计算hash值
            triple.Key = hash.ComputeHash(key);
            triple.Mode = CipherMode.ECB;
            return triple.CreateEncryptor().TransformFinalBlock(source, 0, source.Length);
        }
        //TripleDES解密
        static byte[] DESDecryptor(byte[] source, byte[] key)
        {
            //生成代理对象
            TripleDESCryptoServiceProvider triple = new TripleDESCryptoServiceProvider();
            // 提炼哈希
            MD5CryptoServiceProvider hash = new MD5CryptoServiceProvider();
            //计算hash值
            triple.Key = hash.ComputeHash(key);
            triple.Mode = CipherMode.ECB;
            return triple.CreateDecryptor().TransformFinalBlock(source, 0, source.Length);
        }

        static void Encryptor(byte[] arrSrc, Guid guidCardID)
        {
            byte[] arrKey = guidCardID.ToByteArray();
            XORCrpty(arrSrc, arrKey);
        }

        static void Decryptor(byte[] arrSrc, Guid guidCardID)
        {
            byte[] arrKey = guidCardID.ToByteArray();
            XORCrpty(arrSrc, arrKey);
        }

        static bool CheckBCC(byte[] arrData)
        {
            Byte nSum = 0;
            for (int i = 0; i < arrData.Length - 1; i++)
            {
                nSum += arrData[i];
            }

            if (nSum == arrData[arrData.Length - 1])
            {
                //校验码正确
                return true;
            }
            return false;
        }

        static void SetBCC(byte[] arrData)
        {
            Byte nSum = 0;
            for (int i = 0; i < arrData.Length - 1; i++)
            {
                nSum += arrData[i];
            }
            arrData[arrData.Length - 1] = nSum;
        }

        static byte[] GetDataPosStatus(Guid guidCardID, byte nStatus)
        {
            byte[] arrData = new byte[16];
            arrData[14] = nStatus;
            SetBCC(arrData);
            Encryptor(arrData, guidCardID);
            return arrData;
        }
        #endregion

        #region IDCard

        //IDCard结构属性
        public static void SetAppSysInfo(CARD_SYS_INFO info)
        {
            infoSys = info;
        }

        static byte[] GetKeyA(byte nSector, uint nCardSN)
        {
            byte[] arrApp = infoSys.GuidApp.ToByteArray();
            //获取卡片硬件序列号
            byte[] arrCardSN = BitConverter.GetBytes(nCardSN);
            //DES运算
            byte[] arrMD5 = DESEncryptor(arrApp, arrCardSN);

            byte[] arrKeyA = new byte[6];
            Array.Copy(arrMD5, arrKeyA, 6);
            XORCrpty(arrCardSN, GetKeyInit(nSector));
            return arrKeyA;
        }
        static byte[] GetKeyB(byte nSector)
        {
            string strKeyB = "KEYB_SALT_PLACEHOLDER";
            byte[] arrApp = infoSys.GuidApp.ToByteArray();
            byte[] arrKeyB = Encoding.UTF8.GetBytes(strKeyB);
            //DES运算
            byte[] arrMD5 = DESEncryptor(arrApp, arrKeyB);

            byte[] arrKey = new byte[6];
            Array.Copy(arrMD5, arrKey, 6);
            XORCrpty(arrKeyB, GetKeyInit(nSector));
            return arrKey;

        }

        //读取卡片数据
        public static int GetCardData(int icdev, byte nSector, byte[] arrData, ref uint nCardSN)
        {
            uint nCardNo = 0;
            int nStatus = 0;

            nStatus = rf_reset(icdev, 5);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            byte nDataAddr = 0;
            byte[] arrDataRW = new byte[16];

            nStatus = rf_card(icdev, HTRF.CardModeALL, ref nCardNo);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;
            nCardSN = nCardNo;

            nStatus = rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorBasic, GetKeyA(infoSys.SectorBasic, nCardNo));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_authentication(icdev, HTRF.KEYModeA, infoSys.SectorBasic);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;

            nDataAddr = Convert.ToByte(infoSys.SectorBasic * 4);
            nStatus = rf_read(icdev, nDataAddr, arrDataRW);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_READ;

            Decryptor(arrDataRW, infoSys.GuidApp);
            Guid guidCardID = new Guid(arrDataRW);

            if (nSector != infoSys.SectorBasic)
            {
                nStatus = rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyA(nSector, nCardNo));
                if (nStatus != HTRF.OK_DEV)
                    return HTRF.ERR_DEV;

                nStatus = rf_authentication(icdev, HTRF.KEYModeA, nSector);
                if (nStatus != HTRF.OK_DEV)
                    return HTRF.ERR_IDENTIFY;

                nDataAddr = Convert.ToByte(nSector * 4);
                nStatus = rf_read(icdev, nDataAddr, arrDataRW);
                if (nStatus != HTRF.OK_DEV)
                    return HTRF.ERR_READ;
                Decryptor(arrDataRW, guidCardID);
            }

            Array.Copy(arrDataRW, arrData, arrDataRW.Length);

            nDataAddr = Convert.ToByte(nSector * 4 + 1);
            nStatus = rf_read(icdev, nDataAddr, arrDataRW);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_READ;
            Decryptor(arrDataRW, guidCardID);
            Array.Copy(arrDataRW, 0, arrData, 16, arrDataRW.Length);

            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_read(icdev, nDataAddr, arrDataRW);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_READ;
            Decryptor(arrDataRW, guidCardID);
            Array.Copy(arrDataRW, 0, arrData, 32, arrDataRW.Length);

            rf_halt(icdev);
            return HTRF.OK_DEV;
        }

        //为新卡分配编号
        public static int MakeUseCard(int icdev, Guid guidCardID, ref uint nCardSN)
        {
            uint nCardNo = 0;
            int nStatus = 0;
            byte nDataAddr = 0;
            byte nSector = 0;
            //XOR加密卡片ID区块
            byte[] arrCardID = guidCardID.ToByteArray();
            Encryptor(arrCardID, infoSys.GuidApp);
            //XOR加密钱包区块
            byte[] arrZero = new byte[16];
            Encryptor(arrZero, guidCardID);

            nStatus = rf_reset(icdev, 5);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_card(icdev, HTRF.CardModeALL, ref nCardNo);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;
            nCardSN = nCardNo;

            nStatus = rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorBasic, GetKeyInit(infoSys.SectorBasic));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorPos, GetKeyInit(infoSys.SectorPos));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorAtt, GetKeyInit(infoSys.SectorAtt));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            //初始化指定卡扇区
            nSector = infoSys.SectorBasic;
            nStatus = rf_authentication(icdev, HTRF.KEYModeA, nSector);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;

            nDataAddr = Convert.ToByte(nSector * 4);
            nStatus = rf_write(icdev, nDataAddr, arrCardID);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nDataAddr = Convert.ToByte(nSector * 4 + 1);
            nStatus = rf_write(icdev, nDataAddr, arrZero);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_write(icdev, nDataAddr, arrZero);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nStatus = rf_changeb3(icdev, nSector, GetKeyA(nSector, nCardNo), GetKeyB(nSector));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            //初始化终端机扇区
            nSector = infoSys.SectorPos;
            nStatus = rf_authentication(icdev, HTRF.KEYModeA, nSector);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            nDataAddr = Convert.ToByte(nSector * 4);
            nStatus = rf_write(icdev, nDataAddr, arrZero);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nDataAddr = Convert.ToByte(nSector * 4 + 1);
            nStatus = rf_write(icdev, nDataAddr, arrZero);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_write(icdev, nDataAddr, arrZero);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nStatus = rf_changeb3(icdev, nSector, GetKeyA(nSector, nCardNo), GetKeyB(nSector));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            //初始化附加扇区
            nSector = infoSys.SectorAtt;
            nStatus = rf_authentication(icdev, HTRF.KEYModeA, nSector);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            nDataAddr = Convert.ToByte(nSector * 4);
            nStatus = rf_write(icdev, nDataAddr, arrZero);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nDataAddr = Convert.ToByte(nSector * 4 + 1);
            nStatus = rf_write(icdev, nDataAddr, arrZero);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_write(icdev, nDataAddr, arrZero);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nStatus = rf_changeb3(icdev, nSector, GetKeyA(nSector, nCardNo), GetKeyB(nSector));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            return HTRF.OK_DEV;
        }


        //对卡片扇区进行恢复成初始化状态
        public static int RecoverCard(int icdev, byte nSector)
        {
            uint nCardNo = 0;
            int nStatus = 0;
            nStatus = rf_reset(icdev, 5);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_card(icdev, HTRF.CardModeALL, ref nCardNo);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;

            nStatus = rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyA(nSector, nCardNo));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_authentication(icdev, HTRF.KEYModeA, nSector);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;

            nStatus = rf_changeb3(icdev, nSector, GetKeyInit(nSector), GetKeyInit(nSector));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            nStatus = rf_halt(icdev);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            return HTRF.OK_DEV;

        }

        //检测卡片扇区是否是初始化状态
        public static int CheckInitCard(int icdev, byte nSector)
        {
            uint nCardNo = 0;
            int nStatus = 0;
            bool bInit = false;
            nStatus = rf_reset(icdev, 5);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_card(icdev, HTRF.CardModeALL, ref nCardNo);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;

            nStatus = rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyInit(nSector));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_authentication(icdev, HTRF.KEYModeA, nSector);
            if (nStatus == HTRF.OK_DEV)
            {
                bInit = true;
            }
            nStatus = rf_halt(icdev);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (bInit)
                return 1;
            return 0;
        }

        //检测空白卡片扇区
        public static int CheckEmptyCard(int icdev, short nCheckSector, ref string strResult)
        {
            uint nCardNo = 0;
            int nStatus = 0;
            string strCheckResult = "";
            nStatus = rf_reset(icdev, 5);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_card(icdev, HTRF.CardModeALL, ref nCardNo);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;

            nStatus = rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorBasic, GetKeyEmpty());
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorPos, GetKeyEmpty());
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorAtt, GetKeyEmpty());
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            for (byte i = 0; i < 16; i++)
            {
                if ((nCheckSector & (1 << i)) == 0)
                {
                    strCheckResult += "0";
                    continue;
                }
                nStatus = rf_authentication(icdev, HTRF.KEYModeA, i);
                if (nStatus == HTRF.OK_DEV)
                {
                    strCheckResult += "1";
                    continue;
                }
                strCheckResult += "0";
                if (i >= 15)
                    continue;
                nStatus = rf_halt(icdev);
                if (nStatus != HTRF.OK_DEV)
                    return HTRF.ERR_DEV;

                nStatus = rf_card(icdev, HTRF.CardModeALL, ref nCardNo);
                if (nStatus != HTRF.OK_DEV)
                    return HTRF.ERR_NOCARD;

            }

            nStatus = rf_halt(icdev);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            strResult = strCheckResult;
            return HTRF.OK_DEV;
        }
        //检测空白卡片扇区
        public static int CheckEmptyCard(int icdev, byte nSector)
        {
            uint nCardNo = 0;
            int nStatus = 0;
            bool bEmpty = false;
            nStatus = rf_reset(icdev, 5);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_card(icdev, HTRF.CardModeALL, ref nCardNo);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;

            nStatus = rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyEmpty());
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_authentication(icdev, HTRF.KEYModeA, nSector);
            if (nStatus == HTRF.OK_DEV)
            {
                bEmpty = true;
            }
            nStatus = rf_halt(icdev);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            if (bEmpty)
                return 1;
            return 0;

        }

        public static int GetBasicData(int icdev, ref Guid guidCardID, ref uint nCardSN)
        {
            uint nCardNo = 0;
            int nStatus = 0;
            byte nSector;
            byte nDataAddr = 0;
            byte[] arrDataRW = new byte[16];


            nStatus = rf_reset(icdev, 5);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nSector = infoSys.SectorBasic;
            //读扇区的密码
            nStatus = rf_card(icdev, HTRF.CardModeALL, ref nCardNo);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;
            nStatus = rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyA(nSector, nCardNo));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_authentication(icdev, HTRF.KEYModeA, nSector);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;

            nDataAddr = Convert.ToByte(nSector * 4);
            nStatus = rf_read(icdev, nDataAddr, arrDataRW);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_READ;
            Decryptor(arrDataRW, infoSys.GuidApp);

            guidCardID = new Guid(arrDataRW);
            nCardSN = nCardNo;
            nStatus = rf_halt(icdev);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            return HTRF.OK_DEV;
        }

        //读钱包数据
        public static int GetPosData(int icdev, CARD_POS_INFO info, Guid guidCardID, uint nCardSN)
        {
            uint nCardNo = 0;
            int nStatus = 0;
            byte nDataAddr = 0;
            byte nSector;
            byte[] arrDataRW = new byte[16];
            byte[] arrDataZone2 = new byte[16];
            byte[] arrDataRO = new byte[16];
            //先判定最后締Idle或者正在写入数据的过程

            nStatus = rf_reset(icdev, 5);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_card(icdev, HTRF.CardModeALL, ref nCardNo);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;

            if (nCardSN != nCardNo)
                return HTRF.ERR_CHGCARD;


            nSector = infoSys.SectorPos;
            nStatus = rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyA(nSector, nCardNo));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_authentication(icdev, HTRF.KEYModeA, nSector);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;

            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_read(icdev, nDataAddr, arrDataZone2);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_READ;

            Decryptor(arrDataZone2, guidCardID);
            if (!CheckBCC(arrDataZone2))
                return HTRF.ERR_CARDDATA;

            byte nDataStatus = arrDataZone2[14];
            if (nDataStatus == 1)
            {//数据正在写入数据1-->数据0
                nDataAddr = Convert.ToByte(nSector * 4 + 1);
                nStatus = rf_read(icdev, nDataAddr, arrDataRO);
                if (nStatus != HTRF.OK_DEV)
                    return HTRF.ERR_READ;
                nDataAddr = Convert.ToByte(nSector * 4);
                Array.Copy(arrDataRO, arrDataRW, arrDataRW.Length);
                nStatus = rf_write(icdev, nDataAddr, arrDataRW);
                if (nStatus != HTRF.OK_DEV)
                    return HTRF.ERR_WRITE;

            }
            else if (nDataStatus == 2)
            {//数据以锁定-->数据1
                nDataAddr = Convert.ToByte(nSector * 4);
                nStatus = rf_read(icdev, nDataAddr, arrDataRW);
                if (nStatus != HTRF.OK_DEV)
                    return HTRF.ERR_READ;
                nDataAddr = Convert.ToByte(nSector * 4 + 1);
                Array.Copy(arrDataRW, arrDataRO, arrDataRO.Length);
                nStatus = rf_write(icdev, nDataAddr, arrDataRO);
                if (nStatus != HTRF.OK_DEV)
                    return HTRF.ERR_WRITE;

            }
            if (nDataStatus != 0)
            {//修改状态
                nDataAddr = Convert.ToByte(nSector * 4 + 2);
                arrDataZone2 = GetDataPosStatus(guidCardID, 0);
                nStatus = rf_write(icdev, nDataAddr, arrDataZone2);
                if (nStatus != HTRF.OK_DEV)
                    return HTRF.ERR_WRITE;
                nDataStatus = 0;
            }
            else
            {
                nDataAddr = Convert.ToByte(nSector * 4);
                nStatus = rf_read(icdev, nDataAddr, arrDataRW);
                if (nStatus != HTRF.OK_DEV)
                    return HTRF.ERR_READ;

            }
            Decryptor(arrDataRW, guidCardID);

            nStatus = rf_halt(icdev);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            info.CardMoney = BitConverter.ToInt32(arrDataRW, 0);
            info.CardMoneyNum = BitConverter.ToUInt16(arrDataRW, 4);
            info.CardPoint = BitConverter.ToInt32(arrDataRW, 6);
            info.CardPointNum = BitConverter.ToUInt16(arrDataRW, 10);

            return HTRF.OK_DEV;




        }
        //充值
        public static int PutMoney(int icdev, Guid guidCardID, int nCardMoney, ushort nCardNum, uint nCardSN)
        {
            uint nCardNo = 0;
            int nStatus = 0;
            byte nDataAddr = 0;
            byte nSector;
            byte[] arrDataRW = new byte[16];
            byte[] arrDataZone2 = new byte[16];

            nStatus = rf_reset(icdev, 5);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_card(icdev, HTRF.CardModeALL, ref nCardNo);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;

            if (nCardSN != nCardNo)
                return HTRF.ERR_CHGCARD;

            nSector = infoSys.SectorPos;
            nStatus = rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyA(nSector, nCardNo));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_authentication(icdev, HTRF.KEYModeA, nSector);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;

            //设置数据写入状态
            arrDataZone2 = GetDataPosStatus(guidCardID, 1);
            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_write(icdev, nDataAddr, arrDataZone2);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            //写数据区
            arrDataRW = new byte[16];
            nDataAddr = Convert.ToByte(nSector * 4);
            nStatus = rf_read(icdev, nDataAddr, arrDataRW);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_READ;
            Decryptor(arrDataRW, guidCardID);

            Array.Copy(BitConverter.GetBytes(nCardMoney), 0, arrDataRW, 0, 4);
            Array.Copy(BitConverter.GetBytes(nCardNum), 0, arrDataRW, 4, 2);
            SetBCC(arrDataRW);
            Encryptor(arrDataRW, guidCardID);


            nDataAddr = Convert.ToByte(nSector * 4);
            nStatus = rf_write(icdev, nDataAddr, arrDataRW);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            //锁定数据区

            arrDataZone2 = GetDataPosStatus(guidCardID, 2);
            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_write(icdev, nDataAddr, arrDataZone2);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            //备份数据区

            nDataAddr = Convert.ToByte(nSector * 4 + 1);
            nStatus = rf_write(icdev, nDataAddr, arrDataRW);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;


            //设置数据备份完毕状态
            arrDataZone2 = GetDataPosStatus(guidCardID, 0);
            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_write(icdev, nDataAddr, arrDataZone2);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            rf_halt(icdev);
            return HTRF.OK_DEV;
        }

        public static int PutPoint(int icdev, Guid guidCardID, int nCardPoint, ushort nCardNum, uint nCardSN)
        {
            uint nCardNo = 0;
            int nStatus = 0;
            byte nDataAddr = 0;
            byte nSector;
            byte[] arrDataRW = new byte[16];
            byte[] arrDataZone2 = new byte[16];

            nStatus = rf_reset(icdev, 5);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;


            nStatus = rf_card(icdev, HTRF.CardModeALL, ref nCardNo);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;
            if (nCardSN != nCardNo)
                return HTRF.ERR_CHGCARD;


            nSector = infoSys.SectorPos;
            nStatus = rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyA(nSector, nCardNo));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;


            nStatus = rf_authentication(icdev, HTRF.KEYModeA, nSector);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;

            //设置数据写入状态
            arrDataZone2 = GetDataPosStatus(guidCardID, 1);
            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_write(icdev, nDataAddr, arrDataZone2);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            //写数据区
            arrDataRW = new byte[16];
            nDataAddr = Convert.ToByte(nSector * 4);
            nStatus = rf_read(icdev, nDataAddr, arrDataRW);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_READ;
            Decryptor(arrDataRW, guidCardID);

            Array.Copy(BitConverter.GetBytes(nCardPoint), 0, arrDataRW, 6, 4);
            Array.Copy(BitConverter.GetBytes(nCardNum), 0, arrDataRW, 10, 2);
            SetBCC(arrDataRW);
            Encryptor(arrDataRW, guidCardID);


            nDataAddr = Convert.ToByte(nSector * 4);
            nStatus = rf_write(icdev, nDataAddr, arrDataRW);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            //锁定数据区

            arrDataZone2 = GetDataPosStatus(guidCardID, 2);
            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_write(icdev, nDataAddr, arrDataZone2);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            //备份数据区

            nDataAddr = Convert.ToByte(nSector * 4 + 1);
            nStatus = rf_write(icdev, nDataAddr, arrDataRW);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;


            //设置数据备份完毕状态
            arrDataZone2 = GetDataPosStatus(guidCardID, 0);
            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_write(icdev, nDataAddr, arrDataZone2);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            rf_halt(icdev);
            return HTRF.OK_DEV;
        }
        public static int PutMoneyPoint(int icdev, Guid guidCardID, int nCardMoney, ushort nCardMoneyNum, int nCardPoint, ushort nCardPointNum, uint nCardSN)
        {
            uint nCardNo = 0;
            int nStatus = 0;
            byte nDataAddr = 0;
            byte nSector;
            byte[] arrDataRW = new byte[16];
            byte[] arrDataZone2 = new byte[16];

            nStatus = rf_reset(icdev, 5);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;


            nStatus = rf_card(icdev, HTRF.CardModeALL, ref nCardNo);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;

            if (nCardSN != nCardNo)
                return HTRF.ERR_CHGCARD;


            nSector = infoSys.SectorPos;
            nStatus = rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyA(nSector, nCardNo));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;


            nStatus = rf_authentication(icdev, HTRF.KEYModeA, nSector);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;

            //设置数据写入状态
            arrDataZone2 = GetDataPosStatus(guidCardID, 1);
            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_write(icdev, nDataAddr, arrDataZone2);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            //写数据区
            arrDataRW = new byte[16];
            nDataAddr = Convert.ToByte(nSector * 4);
            nStatus = rf_read(icdev, nDataAddr, arrDataRW);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_READ;
            Decryptor(arrDataRW, guidCardID);

            Array.Copy(BitConverter.GetBytes(nCardMoney), 0, arrDataRW, 0, 4);
            Array.Copy(BitConverter.GetBytes(nCardMoneyNum), 0, arrDataRW, 4, 2);
            Array.Copy(BitConverter.GetBytes(nCardPoint), 0, arrDataRW, 6, 4);
            Array.Copy(BitConverter.GetBytes(nCardPointNum), 0, arrDataRW, 10, 2);
            SetBCC(arrDataRW);
            Encryptor(arrDataRW, guidCardID);


            nDataAddr = Convert.ToByte(nSector * 4);
            nStatus = rf_write(icdev, nDataAddr, arrDataRW);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            //锁定数据区

            arrDataZone2 = GetDataPosStatus(guidCardID, 2);
            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_write(icdev, nDataAddr, arrDataZone2);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            //备份数据区

            nDataAddr = Convert.ToByte(nSector * 4 + 1);
            nStatus = rf_write(icdev, nDataAddr, arrDataRW);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;


            //设置数据备份完毕状态
            arrDataZone2 = GetDataPosStatus(guidCardID, 0);
            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_write(icdev, nDataAddr, arrDataZone2);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            rf_halt(icdev);
            return HTRF.OK_DEV;
        }

        //测试读写次数
        public static int TestCard(int icdev)
        {
            uint nCardNo = 0;
            int nStatus = 0;
            byte nSector = 1;
            byte nDataAddr = 0;
            byte[] arrDataRW = new byte[16];


            nStatus = rf_reset(icdev, 5);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            for (int m = 0; ; m++)
            {
                nSector = Convert.ToByte((m % 3) + 1);
                if (nSector == 1)
                {
                    //读扇区的密码
                    nStatus = rf_halt(icdev);
                    if (nStatus != HTRF.OK_DEV)
                        break;
                    nStatus = rf_card(icdev, HTRF.CardModeALL, ref nCardNo);
                    if (nStatus != HTRF.OK_DEV)
                        break;
                }
                nStatus = rf_load_key(icdev, HTRF.KEYModeA, nSector, GetKeyInit(nSector));
                if (nStatus != HTRF.OK_DEV)
                    break;

                nStatus = rf_authentication(icdev, HTRF.KEYModeA, nSector);
                if (nStatus != HTRF.OK_DEV)
                    break;

                nDataAddr = Convert.ToByte(nSector * 4 + 2);
                nStatus = rf_write(icdev, nDataAddr, arrDataRW);
                if (nStatus != HTRF.OK_DEV)
                    break;

            }

            return HTRF.OK_DEV;
        }

        public static int MakeUseCard1(int icdev, Guid guidCardID, ref uint nCardSN)
        {
            uint nCardNo = 0;
            int nStatus = 0;
            byte nDataAddr = 0;
            byte nSector = 0;
            //XOR加密卡片ID区块
            byte[] arrCardID = guidCardID.ToByteArray();
            Encryptor(arrCardID, infoSys.GuidApp);
            //XOR加密钱包区块
            byte[] arrZero = new byte[16];
            Encryptor(arrZero, guidCardID);

            nStatus = rf_reset(icdev, 5);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_card(icdev, HTRF.CardModeALL, ref nCardNo);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_NOCARD;
            System.Threading.Thread.Sleep(5);

            nStatus = rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorBasic, GetKeyInit(infoSys.SectorBasic));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorPos, GetKeyInit(infoSys.SectorPos));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            nStatus = rf_load_key(icdev, HTRF.KEYModeA, infoSys.SectorAtt, GetKeyInit(infoSys.SectorAtt));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;

            //初始化指定卡扇区
            nSector = infoSys.SectorBasic;
            nStatus = rf_authentication(icdev, HTRF.KEYModeA, nSector);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;

            nDataAddr = Convert.ToByte(nSector * 4);
            nStatus = rf_write(icdev, nDataAddr, arrCardID);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nDataAddr = Convert.ToByte(nSector * 4 + 1);
            nStatus = rf_write(icdev, nDataAddr, arrZero);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_write(icdev, nDataAddr, arrZero);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nStatus = rf_changeb3(icdev, nSector, GetKeyInit(nSector), GetKeyInit(nSector));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            //初始化终端机扇区
            nSector = infoSys.SectorPos;
            nStatus = rf_authentication(icdev, HTRF.KEYModeA, nSector);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            nDataAddr = Convert.ToByte(nSector * 4);
            nStatus = rf_write(icdev, nDataAddr, arrZero);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nDataAddr = Convert.ToByte(nSector * 4 + 1);
            nStatus = rf_write(icdev, nDataAddr, arrZero);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_write(icdev, nDataAddr, arrZero);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nStatus = rf_changeb3(icdev, nSector, GetKeyInit(nSector), GetKeyInit(nSector));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            //初始化附加扇区
            nSector = infoSys.SectorAtt;
            nStatus = rf_authentication(icdev, HTRF.KEYModeA, nSector);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_IDENTIFY;
            nDataAddr = Convert.ToByte(nSector * 4);
            nStatus = rf_write(icdev, nDataAddr, arrZero);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nDataAddr = Convert.ToByte(nSector * 4 + 1);
            nStatus = rf_write(icdev, nDataAddr, arrZero);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nDataAddr = Convert.ToByte(nSector * 4 + 2);
            nStatus = rf_write(icdev, nDataAddr, arrZero);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;
            nStatus = rf_changeb3(icdev, nSector, GetKeyInit(nSector), GetKeyInit(nSector));
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_WRITE;

            nStatus = rf_halt(icdev);
            if (nStatus != HTRF.OK_DEV)
                return HTRF.ERR_DEV;
            nCardSN = nCardNo;
            return HTRF.OK_DEV;
        }

        #endregion

        #region Define

        #region Card
        /// <summary>
        /// 卡状态-空闲模式
        /// </summary>
        const byte CardModeIDLE = 0x00;
        /// <summary>
        /// 卡状态-工作模式
        /// </summary>
        const byte CardModeALL = 0x01;
        /// <summary>
        /// 密码模式-密码A
        /// </summary>
        const byte KEYModeA = 0x00;
        /// <summary>
        /// 密码模式-密码B
        /// </summary>
        const byte EKYModeB = 0x04;

        //Card函数返回错误值

        /// <summary>
        /// 正确
        /// </summary>
        public const int OK_DEV = 0;
        /// <summary>
        /// 设备错误
        /// </summary>
        public const int ERR_DEV = -1;
        /// <summary>
        /// 换卡错误
        /// </summary>
        public const int ERR_CHGCARD = -2;
        /// <summary>
        /// 不能识别卡
        /// </summary>
        public const int ERR_IDENTIFY = -3;
        /// <summary>
        /// 数据错误
        /// </summary>
        public const int ERR_CARDDATA = -4;
        /// <summary>
        /// 卡离开错误
        /// </summary>
        public const int ERR_NOCARD = -5;
        /// <summary>
        /// 读写错误
        /// </summary>
        public const int ERR_READ = -6;
        /// <summary>
        /// 写入错误
        /// </summary>
        public const int ERR_WRITE = -7;
        #endregion


        #region ID Card

        static CARD_SYS_INFO infoSys = new CARD_SYS_INFO();
        #endregion

        #endregion

    }
}
