/*
 * Declares three field-only record classes that carry device settings, card or transaction
 * records, and heartbeat status. They have no methods or checks. Every field is public, strings
 * start empty and numbers start at zero. DateTime fields take the clock value at the moment an
 * instance is created.
 */
using System;

namespace MIROVIA.Fun
{
    /// <summary>
    /// Network and server settings of one device, with every address kept as text rather than
    /// parsed.
    /// </summary>
    public class HTDev_DevInfo
    {
        public string HTDevMacAddr = "";                // 设备物理地址
        public string HTDevIPAddr = "";                 // 设备IP地址
        public int HTDevType = 0;                       // 设备类型
        public int HTDevID = 0;                         // 设备编号(地址)
        public int HTDevPort = 0;                       // 设备端口
        public string HTDevGateIPAddr = "";             // 设备网关
        public string HTDevMaskCode = "";               // 设备掩码
        public string HTDataServerIPAddr = "";          // 数据服务器地址
        public int HTDataServerPort = 0;                // 数据服务端口
        public string HTEvtServerIPAddr = "";           // 事件服务器地址
        public int HTEvtServerPort = 0;                 // 事件服务端口
        public string HTDevVer = "";                    // 设备版本号
    }

    /// <summary>
    /// One card event or transaction. HTCardTime and HTPutMoneyDay default to construction time, so
    /// an unset value cannot be told apart from a real one by a null or empty check.
    /// </summary>
    public class HTDev_DevData
    {
        public int HTDevID = 0;                         // 设备编号(地址)
        public int HTDevRecNo = 0;                      // 记录流水号
        public string HTCardID = "";                    // 卡号
        public DateTime HTCardTime = DateTime.Now;      // 刷卡时间
        public int HTDoorID = 0;                        // 进出站点号
        public int HTIOStatus = 0;                      // 进出状态
        public int HTPosSection = 0;                    // 兼容设备区段
        public decimal HTInOutMoney = 0;                // 消费金额
        public decimal HTCardMoney = 0;                 // 卡中消费余额
        public int HTCardNum = 0;                       // 消费次数
        public int HTPosStatus = 0;                     // 消费是否成功
        public int HTOprt = 0;                          // 操作结果
        public DateTime HTPutMoneyDay = DateTime.Now;   // 充值日期
        public string HTDevIPAddr = "";                 // 设备IP地址
        public string HTDevMacAddr = "";                // 设备物理地址
        public int HTDevType = 0;                       // 设备类型
        public int HTRecordType = 0;                    // 记录类型
        public int HTCardType = 0;                      // 卡类型
        public string HTCardSN = "";                    // 卡序列号
    }

    /// <summary>
    /// Status report of a device, identified by its physical address.
    /// </summary>
    public class HTDv_HeartBeat
    {
        public string HTDevMacAddr = "";                // 设备物理地址
        public DateTime HTDevTime = DateTime.Now;       // 设备当前时间
        public int HTDevWorkMode = 0;                   // 设备工作模式
        public int HTDevDataNumNotGet = 0;              // 采集器尚未采集记录条目数
    }
}
