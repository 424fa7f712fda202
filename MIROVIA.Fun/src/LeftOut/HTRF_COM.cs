using System;

namespace MIROVIA.Fun
{
    /// <summary> 
    /// 北京明华RF系列函数定义
    /// </summary> 
    /// 
    public class HTRF_COM
    {
        #region USB/COM差异

        /*说明参考：readme.txt*/
        
        //COM
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern int rf_init(int nComID, int nBaudrate);



        #endregion

        /// <summary>
        /// 这个函数的功能是关闭上位机与读写器通讯的端口，结束上位机与读写器通讯的过程。
        /// 函数原形： short rf_exit(int icdev)
        /// 参数：icdev 通讯设备标识符, 2 是通讯标识符, 其他数字不合法.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern int rf_exit(int icdev);

        /// <summary>
        /// 函数原型：short rf_beep（int icdev, unsigned short Msec）
        /// 参数：icdev 通讯设备标识符；
        /// Msec 蜂鸣时间，以毫秒为单位。
        /// 返回值,非零表示操作成功。
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern  int rf_beep(int icdev, UInt16 nMSec);

        /// <summary>
        /// 函数原型：short rf_reset（int icdev, unsigned short Msec）
        /// 参数：icdev 通讯设备标识符；
        /// Msec 设置天线场关闭时间，以及响应请求、防碰撞和选卡命令的时限。以毫秒为单位。范围1-100
        /// 返回值,非零表示操作成功。
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern Int16 rf_reset(int icdev, UInt16 nMSec);

        /// <summary>
        /// 函数原型：short rf_request（int icdev, unsigned char Mode, unsigned short * TagType）；
        /// 参数：icdev 通讯设备标识符；
        /// Mode 操作模式： 0 默板； 1 全部
        /// TagType 返回的卡片类型代码。
        /// 返回值,非零表示操作成功。
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern Int16 rf_request(int icdev, byte nMode, ref UInt16 nTagType);

        /// <summary>
        /// 函数原型：short rf_anticoll（int icdev, unsigned char Bcnt, unsigned long *Snr）；
        /// 参数：icdev 通讯设备标识符；
        /// Bcnt 防碰撞的位计数值。若Bcnt=0，则只取得单张卡的序列号；若Bcnt非0，则用于防碰撞算法的第一个字节。
        /// Snr 返回被选中的卡的序列号。
        /// 返回值,非零表示操作成功。
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern Int16 rf_anticoll(int icdev, byte nBcnt, ref UInt32 nSnr);

        /// <summary>
        /// 函数原型：short rf_select（int icdev, unsigned long Snr, unsigned char *Size）；
        /// 参数：icdev 通讯设备标识符；
        /// Snr 待选卡的序列号。任何不符合所给定序列号的卡将被放回休眠状态。
        /// Size 返回所选卡的容量。
        /// 返回值,非零表示操作成功
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern Int16 rf_select(int icdev, UInt32 nSnr, ref byte nSize);

        /// <summary>
        /// 函数原型：short rf_card（int icdev, unsigned char Mode, unsigned long *Snr）；
        /// 参数：icdev 通讯设备标识符；
        /// Mode 处理模式； 0 置成IDLE
        /// Snr 返回的序列号.
        /// 返回值,非零表示操作成功
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern Int16 rf_card(int icdev, byte nMode, ref UInt32 nSnr);

        /// <summary>
        /// 函数原型：short rf_load_key（int icdev, unsigned char Mode, unsigned char Sector, unsigned char * Passwd）；
        /// 参数：icdev 通讯设备标识符；
        /// Mode 密码验证模式： 0 KEYA 验证； 4 KEYB验证。
        /// Sector 块扇区； 1->127 区间
        /// Passwd 密码数组 32 个字节ASC码表示， 字符转换为 HEX 为6 个字节 存储到卡
        /// 返回值,非零表示操作成功
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern Int16 rf_load_key(int icdev, byte nMode, byte nSector, byte[] arrKey);

        /// <summary>
        /// 函数原型：short rf_load_key_hex（int icdev, unsigned char Mode, unsigned char Sector, unsigned char * Passwd）；
        /// 参数：icdev 通讯设备标识符；
        /// Mode 密码验证模式： 0 KEYA 验证； 4 KEYB验证。
        /// Sector 块扇区； 1->127 区间
        /// Passwd 密码数组 32 个HEX字符串， hex 字符： ‘A0B0C0D0E0F0’ 相应6个字节密码
        ///  返回值,非零表示操作成功
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern Int16 rf_load_key_hex(int icdev, byte nMode, byte nSector, byte[] arrKey);

        /// <summary>
        /// 函数原型：short rf_authentication（int icdev, unsigned char Mode, unsigned char Sector）；
        /// 参数：icdev 通讯设备标识符；
        /// Mode 密码验证模式： 0 KEYA 验证； 4 KEYB验证。
        /// Sector 块扇区； 1->127 区间 加法验证
        /// 返回值,非零表示操作成功
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern Int16 rf_authentication(int icdev, byte nMode, byte nSector);

        /// <summary>
        /// 函数原型：short rf_changeb3（int icdev, unsigned char Sector, unsigned char * KeyA, unsigned char B0, unsigned char B1, unsigned char B2, unsigned char B3, unsigned char BK, unsigned char *KeyB）；
        /// 参数：icdev 通讯设备标识符；
        /// Sector 块扇区； 1->127 区间 加法验证
        /// KeyA  KEY A 原值
        /// B0  控制字节0， 控制字节1， 控制字节2， 控制字节3， 保留字节
        /// KeyB  KEY B 原值
        /// 返回值,非零表示操作成功
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern Int16 rf_changeb3(int icdev, byte nSector, byte[] arrKeyA, byte nB0, byte nB1, byte nB2, byte nB3, byte nBK, byte[] arrKeyB);

        /// <summary>
        /// 函数原型：short rf_read（int icdev, unsigned char Addr, unsigned char *Adata）；
        /// 参数：icdev 通讯设备标识符；
        /// Addr 绝对地址 （0~63）
        /// Adata 读回的数据缓冲区指针。16个字节。
        /// 返回值,非零表示操作成功。
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern Int16 rf_read(int icdev, byte nAddr, byte[] arrData);

        /// <summary>
        /// 函数原型：short rf_read_hex（int icdev, unsigned char Addr, unsigned char *Adata）；
        /// 参数：icdev 通讯设备标识符；
        /// Addr 绝对地址 （0~63）
        /// Adata 读回的数据缓冲区指针。32个字节。
        /// 返回值,非零表示操作成功。
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern Int16 rf_read_hex(int icdev, byte nAddr, byte[] arrData);

        /// <summary>
        /// 函数原型：short rf_write（int icdev, unsigned char Addr, unsigned char *Adata）；
        /// 参数：icdev 通讯设备标识符；
        /// Addr 绝对地址 （0~63）
        /// Adata 读回的数据缓冲区指针。16个字节。
        /// 返回值,非零表示操作成功。
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern Int16 rf_write(int icdev, byte nAddr, byte[] arrData);

        /// <summary>
        /// 函数原型：short rf_write_hex（int icdev, unsigned char Addr, unsigned char *Adata）；
        /// 参数：icdev 通讯设备标识符；
        /// Addr 绝对地址 （0~63）
        /// Adata 读回的数据缓冲区指针。32个字节。
        /// 返回值,非零表示操作成功。
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern Int16 rf_write_hex(int icdev, byte nAddr, byte[] arrData);

        /// <summary>
        /// 函数原型：short rf_halt（int icdev）；
        /// 参数：icdev 通讯设备标识符；
        /// 返回值,非零表示操作成功
        /// </summary>
        [System.Runtime.InteropServices.DllImport("mwrf32_COM.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true)]
        public static extern Int16 rf_halt(int icdev);

    }
}
