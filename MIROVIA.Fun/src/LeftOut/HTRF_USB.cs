using System.Runtime.InteropServices;

namespace MIROVIA.Fun
{
    /// <summary>
    /// Native bindings for the card reader. Most calls take the handle returned by rf_init, and
    /// that handle must be released with rf_exit.
    /// </summary>
    public class HTRF_USB
    {
        /// <summary>
        /// 读卡器初始化
        /// </summary>
        /// <param name="nComID">端口号</param>
        /// <param name="nBaudrate">波特率</param>
        /// <returns>若成功返回控制读卡通讯的逻辑句柄，失败返回-1</returns>
        [DllImport("mwrf32_USB.dll")]
        public static extern int rf_init(int nComID, int nBaudrate);

        /// <summary>
        /// 关闭通讯口
        /// </summary>
        /// <param name="icdev">设备描述表</param>
        /// <returns>成功返回0 失败返回1</returns> 
        [DllImport("mwrf32_USB.dll")]
        public static extern int rf_exit(int icdev);

        /// <summary>
        /// 讯响器
        /// </summary>
        /// <param name="icdev">设备描述表</param>
        /// <param name="nMSec">讯响器响的时间 单位为10ms</param>
        /// <returns>成功返回0 失败返回-1</returns> 
        [DllImport("mwrf32_USB.dll")]
        public static extern int rf_beep(int icdev, ushort nMSec);

        /// <summary>
        /// 复位RF(CPU)
        /// </summary>
        /// <param name="icdev">设备描述表</param>
        /// <param name="nMSec">射频场复位的时间，单位10 mSec</param>
        /// <returns>成功返回0 失败返回非0值</returns> 
        [DllImport("mwrf32_USB.dll")]
        public static extern short rf_reset(int icdev, ushort nMSec);

        /// <summary>
        /// 从感应区寻卡
        /// </summary>
        /// <param name="icdev">设备描述表</param>
        /// <param name="nMode">寻卡模式 '0' 读写器将处于天线区的卡保持在 READY 状态；'1' 读写器只对处于 IDLE 状态下的卡进行操作</param>
        /// <param name="nTagType">卡片类型</param>
        /// <returns>成功返回0 失败返回非0值</returns> 
        [DllImport("mwrf32_USB.dll")]
        public static extern short rf_request(int icdev, byte nMode, ref ushort nTagType);

        /// <summary>
        /// 防冲突机制获取多卡中的一张卡的序列号
        /// </summary>
        /// <param name="icdev">设备描述表</param>
        /// <param name="nBcnt">冲突卡号位数 此次试验的冲突位数无关紧要 取值0</param>
        /// <param name="nSnr">卡序列号</param>
        /// <returns>成功返回0 失败返回非0值</returns> 
        [DllImport("mwrf32_USB.dll")]
        public static extern short rf_anticoll(int icdev, byte nBcnt, ref uint nSnr);

        /// <summary>
        /// 选定卡操作
        /// </summary>
        /// <param name="icdev">设备描述表</param>
        /// <param name="nSnr">卡序列号 nSnr查出来的值</param>
        /// <param name="nSize">卡容量代码</param>
        /// <returns>成功返回0 失败返回非0值</returns> 
        [DllImport("mwrf32_USB.dll")]
        public static extern short rf_select(int icdev, uint nSnr, ref byte nSize);

        /// <summary>
        /// 验证密码
        /// </summary>
        /// <param name="icdev">设备描述表</param>
        /// <param name="nMode">密码验证模式：'0' 验证A口密码；'1' 验证B口密码 如果验证A口密码 密码的代码为'0x60'如果验证B口密码 密码的代码为'0x61'</param>
        /// <param name="nSnr">卡序列号 nSnr查出来的值</param>
        /// <returns>成功返回0 失败返回非0值</returns> 
        [DllImport("mwrf32_USB.dll")]
        public static extern short rf_card(int icdev, byte nMode, ref uint nSnr);

        /// <summary>
        /// 密码验证前先要加载密码到读卡器的RAM中
        /// </summary>
        /// <param name="icdev">设备描述表</param>
        /// <param name="nMode">密码验证模式：'0' 验证A口密码；'1' 验证B口密码 如果验证A口密码 密码的代码为'0x60'如果验证B口密码 密码的代码为'0x61'</param>
        /// <param name="nSector">扇区号</param>
        /// <param name="arrKey">密码输入缓冲区, 6个字节</param>
        /// <returns>成功返回0 失败返回非0值</returns> 
        [DllImport("mwrf32_USB.dll")]
        public static extern short rf_load_key(int icdev, byte nMode, byte nSector, byte[] arrKey);

        /// <summary>
        /// 密码验证前先要加载密码到读卡器的RAM中 密码的长度为十六进制字节数的长度 如密码'FFFFFFFFFFFF'=16
        /// </summary>
        /// <param name="icdev">设备描述表</param>
        /// <param name="nMode">密码验证模式：'0' 验证A口密码；'1' 验证B口密码 如果验证A口密码 密码的代码为'0x60'如果验证B口密码 密码的代码为'0x61'</param>
        /// <param name="nSector">扇区号</param>
        /// <param name="arrKey">密码输入缓冲区, 6个字节</param>
        /// <returns>成功返回完成密码验证，为1个 Nibble 的整数：1 密码有效验证通过并有卡片响应；错误返回的对应字符串，通过HTFunTrans.ConvertErrorCode4(nRet)</returns> 
        [DllImport("mwrf32_USB.dll")]
        public static extern short rf_load_key_hex(int icdev, byte nMode, byte nSector, byte[] arrKey);

        /// <summary>
        /// 完成密码验证
        /// </summary>
        /// <param name="icdev">设备描述表</param>
        /// <param name="nMode">密码验证模式：'0' 完成A口密码验证；'1' 完成B口密码验证</param>
        /// <param name="nSector">指定要验证的扇区号</param>
        /// <returns>成功返回0 失败返回非0值</returns> 
        [DllImport("mwrf32_USB.dll")]
        public static extern short rf_authentication(int icdev, byte nMode, byte nSector);

        /// <summary>
        /// 重设指定扇区密码
        /// </summary>
        /// <param name="icdev">设备描述表</param>
        /// <param name="nSector">扇区号</param>
        /// <param name="arrKeyA">扇区A密码</param>
        /// <param name="nB0">存取控制4字节</param>
        /// <param name="nB1">存取控制4字节</param>
        /// <param name="nB2">存取控制4字节</param>
        /// <param name="nB3">存取控制4字节</param>
        /// <param name="nBK">存取控制4字节</param>
        /// <param name="arrKeyB">扇区B密码</param>
        /// <returns>成功返回0 失败返回非0值</returns> 
        [DllImport("mwrf32_USB.dll")]
        public static extern short rf_changeb3(int icdev, byte nSector, byte[] arrKeyA, byte nB0, byte nB1, byte nB2, byte nB3, byte nBK, byte[] arrKeyB);

        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="icdev">设备描述表</param>
        /// <param name="nAddr">绝对块号</param>
        /// <param name="arrData">读写缓冲区</param>
        /// <returns>成功返回0 失败返回非0值</returns> 
        [DllImport("mwrf32_USB.dll")]
        public static extern short rf_read(int icdev, byte nAddr, byte[] arrData);

        /// <summary>
        /// 读卡 读出的数据为16进制字节数的长度 如读出'FF1004000027181C1C584400'=22字节
        /// </summary>
        /// <param name="icdev">设备描述表</param>
        /// <param name="nAddr">绝对块号</param>
        /// <param name="arrData">读写缓冲区</param>
        /// <returns>成功返回0 失败返回非0值</returns> 
        [DllImport("mwrf32_USB.dll")]
        public static extern short rf_read_hex(int icdev, byte nAddr, byte[] arrData);

        /// <summary>
        /// 写卡
        /// </summary>
        /// <param name="icdev">设备描述表</param>
        /// <param name="nAddr">绝对块号</param>
        /// <param name="arrData">读写缓冲区</param>
        /// <returns>成功返回0 失败返回非0值</returns> 
        [DllImport("mwrf32_USB.dll")]
        public static extern short rf_write(int icdev, byte nAddr, byte[] arrData);

        /// <summary>
        /// 写卡 传入的数据为16进制字节数的长度 如写入'FF1004000027181C1C584400'=22字节
        /// </summary>
        /// <param name="icdev">设备描述表</param>
        /// <param name="nAddr">绝对块号</param>
        /// <param name="arrData">读写缓冲区</param>
        /// <returns>成功返回0 失败返回非0值</returns> 
        [DllImport("mwrf32_USB.dll")]
        public static extern short rf_write_hex(int icdev, byte nAddr, byte[] arrData);

        /// <summary>
        /// 终止过程 对感应区中的卡片设置暂停状态 使卡从accessed 状态进入HALT 状态
        /// </summary>
        /// <param name="icdev">设备描述表</param>
        /// <returns>成功返回0 失败返回非0值</returns> 
        [DllImport("mwrf32_USB.dll")]
        public static extern short rf_halt(int icdev);
    }
}
