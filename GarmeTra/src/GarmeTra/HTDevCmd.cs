namespace GarmeTra
{
    /// <summary>
    /// 售货机控制器上报的命令字（HTDev.GetCmdValue 读出的第 12 字节）。
    /// 取值按 HTDev.cs 各段所标的命令号：控制器心跳包(22)、记录事件命令(32)、回复指令(33)；
    /// 手头没有设备协议表可核对。
    /// </summary>
    public enum HTDevCmd : uint
    {
        /// <summary>
        /// 心跳包（事件、数据两个通道都会收到）
        /// </summary>
        HeartBeat = 0x22,
        /// <summary>
        /// 交易记录上报（数据通道）
        /// </summary>
        TradeRecordReport = 0x32,
        /// <summary>
        /// 消费请求，待回复允许/拒绝（事件通道）
        /// </summary>
        ControlRequest = 0x33,
    }
}
