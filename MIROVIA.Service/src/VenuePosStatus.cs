namespace MIROVIA.Service
{
    /// <summary>
    /// 场地出入结果（VenuePosInfo.Status）。小于 50 为不能入场：吞卡设备把卡吐出；50 起为准入。
    /// </summary>
    public enum VenuePosStatus
    {
        /// <summary>
        /// 非法卡：不是手牌、人员卡片或门票
        /// </summary>
        NoCard = 0,
        /// <summary>
        /// 设备未登记为场地出入点
        /// </summary>
        NoDev = 1,
        /// <summary>
        /// 没有有效授权或项目
        /// </summary>
        Disable = 2,
        /// <summary>
        /// 员工停用、未生效或已离职
        /// </summary>
        EmpErr = 3,
        /// <summary>
        /// 手牌停用
        /// </summary>
        HandCardErr = 4,
        /// <summary>
        /// 门票已使用
        /// </summary>
        TicketUse = 5,
        /// <summary>
        /// 卡片停用、未生效或已失效
        /// </summary>
        CardErr = 6,
        /// <summary>
        /// 请在刷卡设备上刷卡
        /// </summary>
        PlaceSwingCard = 7,
        /// <summary>
        /// 请在吞卡设备上投卡（单次手牌）
        /// </summary>
        PlaceEatingCard = 8,

        /// <summary>
        /// 场地授权准入
        /// </summary>
        OK_VenueGrant = 50,
        /// <summary>
        /// 手牌准入
        /// </summary>
        OK_HandCard = 51,
        /// <summary>
        /// 会员项目按次准入
        /// </summary>
        OK_EmpApp_Num = 52,
        /// <summary>
        /// 会员项目按天准入
        /// </summary>
        OK_EmpApp_Day = 53,
        /// <summary>
        /// 课程签到准入
        /// </summary>
        OK_EmpTrain = 54,
        /// <summary>
        /// 课程预约准入
        /// </summary>
        OK_EmpRegPatch = 55,
        /// <summary>
        /// 门票准入
        /// </summary>
        OK_Ticket = 56,
    }

    /// <summary>
    /// 读卡设备（VenuePos 的 nDevPort，即出入点的设备端口）
    /// </summary>
    public enum DevCardType
    {
        /// <summary>
        /// 刷卡设备
        /// </summary>
        SwingCard = 1,
        /// <summary>
        /// 吞卡设备（单次手牌）
        /// </summary>
        EatingCard = 2,
    }
}
