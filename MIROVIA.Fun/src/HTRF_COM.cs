using System;
using System.Runtime.InteropServices;

namespace MIROVIA.Fun {
    /// <summary>
    /// 智能卡读卡器(COM外设)硬件功能封装实现类
    /// 注：遗留功能，暂时保留
    /// 另注：所有功能中将用到的1K M1卡中的一个扇区封装为一个“块”，分别记为块0到块15
    /// </summary>
    public class HTRF_COM {
        #region 读卡器初始化与注销
        /// <summary>
        /// 读卡器初始化
        /// </summary>
        /// <param name="nComID">通信端口号</param>
        /// <param name="nBaudrate">通信波特率</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern int rf_init(int nComID, int nBaudrate);

        /// <summary>
        /// 读卡器注销
        /// </summary>
        /// <param name="icdev">通信设备标识符</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern int rf_exit(int icdev);
        #endregion

        #region 蜂鸣器控制
        /// <summary>
        /// 蜂鸣器发声指定时间
        /// </summary>
        /// <param name="icdev">通信设备标识符</param>
        /// <param name="nMSec">发声时长(单位：毫秒)</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern int rf_beep(int icdev, UInt16 nMSec);
        #endregion

        #region 功能组1：寻卡和选卡
        /// <summary>
        /// 射频读卡器复位设备状态(贯通后续操作)
        /// </summary>
        /// <param name="icdev">通信设备标识符</param>
        /// <param name="nMSec">毫秒数：当读卡器为串口时无需理会，当读卡器为USB接口时则为等待设备启动的毫秒数</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern Int16 rf_reset(int icdev, UInt16 nMSec);

        /// <summary>
        /// 射频读卡器寻卡
        /// </summary>
        /// <param name="icdev">通信设备标识符</param>
        /// <param name="nMode">寻卡模式：ALL寻全部MIFARE类型卡，0X52仅寻找当前未休眠的MIFARE类型卡</param>
        /// <param name="nTagType">返回值参数(寻到卡的类型)</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern Int16 rf_request(int icdev, byte nMode, ref UInt16 nTagType);

        /// <summary>
        /// 射频读卡器防冲撞  注：在当前有多张卡的情况下，获得当前卡中的某一张卡的卡号供选卡时使用
        /// </summary>
        /// <param name="icdev">通信设备标识符</param>
        /// <param name="nBcnt">MIFARE卡为0</param>
        /// <param name="nSnr">返回参数，MIFARE为4字节卡号</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern Int16 rf_anticoll(int icdev, byte nBcnt, ref UInt32 nSnr);

        /// <summary>
        /// 选取 SNR 指定的 MIFARE S50/S70 卡 (操作当前卡)
        /// </summary>
        /// <param name="icdev">通信设备标识符</param>
        /// <param name="nSnr"> 卡的序列号(指定卡)</param>
        /// <param name="nSize">将卡选中后卡的容量/KB(1k卡为8)</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern Int16 rf_select(int icdev, uint nSnr, ref byte nSize);

        /// <summary>
        /// 综合执行后三个命令，完成卡的请求、防冲突和选卡值返回
        /// </summary>
        /// <param name="icdev">通信设备标识符</param>
        /// <param name="nMode">寻卡模式：ALL寻全部MIFARE类型卡，0X52仅寻找当前未休眠的MIFARE类型卡</param>
        /// <param name="nSnr">返回的当前选卡卡号(4字节)</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern Int16 rf_card(int icdev, byte nMode, ref UInt32 nSnr);
        #endregion

        #region 功能组2：中间值相关
        /// <summary>
        /// 将密码(用于指定卡块的操作密码)装载到读卡器中
        /// </summary>
        /// <param name="icdev">通信设备标识符</param>
        /// <param name="nMode">密码类型：A类密码0X60，B类密码0X61</param>
        /// <param name="nSector">0至15，指定装入哪个块的操作密码</param>
        /// <param name="arrKey">含6字节密码值的密码类型</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern Int16 rf_load_key(int icdev, byte nMode, byte nSector, byte[] arrKey);

        /// <summary>
        /// 将密码(用于指定卡块的操作密码)装载到读卡器中（效同rf_load_key，但其arrKey参数[只能为6个字符]传递的字符值为散列值）
        /// </summary>
        /// <param name="icdev">通信设备标识符</param>
        /// <param name="nMode">密码类型：A类密码0X60，B类密码0X61</param>
        /// <param name="nSector">0至15，指定装入哪个块的操作密码</param>
        /// <param name="arrKey">含6字节密码值的密码类型</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern Int16 rf_load_key_hex(int icdev, byte nMode, byte nSector, byte[] arrKey);

        /// <summary>
        /// 已装载密码的情况下对指定卡块做进一步合法性确认
        /// </summary>
        /// <param name="icdev">通信设备标识符</param>
        /// <param name="nMode">密码类型：A类密码0X60，B类密码0X61</param>
        /// <param name="nSector">0至15，指定装入哪个块的操作密码</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern Int16 rf_authentication(int icdev, byte nMode, byte nSector);

        /// <summary>
        /// 修改指定块的A密码、控制字节、B密码
        /// </summary>
        /// <param name="icdev">通信设备标识符</param>
        /// <param name="nSector">0至15，指定装入哪个块的操作密码</param>
        /// <param name="arrKeyA">待修改的A类密码</param>
        /// <param name="nB0">待修改的控制字节的值(可通过计算公式获取)</param>
        /// <param name="nB1">待修改的控制字节的值（可通过计算公式获取）</param>
        /// <param name="nB2">待修改的控制字节的值（可通过计算公式获取）</param>
        /// <param name="nB3">待修改的控制字节的值（可通过计算公式获取）</param>
        /// <param name="nBK">待修改的B类密码</param>
        /// <param name="arrKeyB">待修改的B类密码</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern Int16 rf_changeb3(int icdev, byte nSector, byte[] arrKeyA,
                                                byte nB0, byte nB1, byte nB2, byte nB3, byte nBK, byte[] arrKeyB);
        #endregion

        #region 功能组3：读写卡
        /// <summary>
        /// 读取卡指定块的值
        /// </summary>
        /// <param name="icdev">通信设备标识符</param>
        /// <param name="nAddr">0至63，指定读哪块的值(共64块，块65作为管理密码字节，只有6个字节，其余6个字节固定为【FF 07 80 69】)</param>
        /// <param name="arrData">读到的结果集(16个字符)</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern Int16 rf_read(int icdev, byte nAddr, byte[] arrData);

        /// <summary>
        /// 读取卡指定块的值（效同rf_read，但其arrData参数返回的字符值为散列值）
        /// </summary>
        /// <param name="icdev">通信设备标识符</param>
        /// <param name="nAddr">0至63，指定读哪块的值(共64块，块65作为管理密码字节，只有6个字节，其余6个字节固定为【FF 07 80 69】)</param>
        /// <param name="arrData">读到的结果集(返回散列值，相对16个字符)</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern Int16 rf_read_hex(int icdev, byte nAddr, byte[] arrData);

        /// <summary>
        /// 将指定值写到卡的指定块里
        /// </summary>
        /// <param name="icdev">通信设备标识符</param>
        /// <param name="nAddr">0至63，指定写哪块的值(共64块，块65作为管理密码字节，只有6个字节，其余6个字节固定为【FF 07 80 69】)</param>
        /// <param name="arrData">待写的结果集(16个字符)</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern Int16 rf_write(int icdev, byte nAddr, byte[] arrData);

        /// <summary>
        /// 将指定值写到卡的指定块里（效同rf_write，但其arrData参数传递的字符值为散列值）
        /// </summary>
        /// <param name="icdev">通信设备标识符</param>
        /// <param name="nAddr">0至63，指定写哪块的值(共64块，块65作为管理密码字节，只有6个字节，其余6个字节固定为【FF 07 80 69】)</param>
        /// <param name="arrData">待写的结果集(散列值，相对16个字符)</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern Int16 rf_write_hex(int icdev, byte nAddr, byte[] arrData);
        #endregion

        #region 功能组4：卡池控制
        /// <summary>
        /// 让该卡进入休眠状态
        /// </summary>
        /// <param name="icdev">通信设备标识符</param>
        /// <returns>操作结果，非0失败，0成功</returns>
        [DllImport("mwrf32_COM.dll")]
        public static extern Int16 rf_halt(int icdev);
        #endregion
    }
}
