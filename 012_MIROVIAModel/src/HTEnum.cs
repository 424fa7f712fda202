using System;

namespace MIROVIA.Model
{
    #region 通用
    /// <summary>
    /// 版本类型
    /// </summary>
    [EnumDescription("版本类型")]
    public enum HTVerType
    {
        /// <summary>
        /// 数据库
        /// </summary>
        [EnumDescription("数据库")]
        DB = 10,

        /// <summary>
        /// 博远S6
        /// </summary>
        [EnumDescription("博远S6")]
        HTS6 = 20,

        /// <summary>
        /// 东岸闸机
        /// </summary>
        [EnumDescription("东岸闸机")]
        DALVARIX_DoorMonitor = 20101,
    }
    #endregion

    #region 4.6.系统配置
    #region 4.6.9.参数
    /// <summary>
    /// 参数类型
    /// </summary>
    [EnumDescription("参数类型")]
    public enum HTParamClass
    {
        /// <summary>
        /// 系统参数
        /// </summary>
        [EnumDescription("系统参数")]
        Sys = 10,

        /// <summary>
        /// 本机参数
        /// </summary>
        [EnumDescription("本机参数")]
        Local = 20,

        /// <summary>
        /// 分店参数
        /// </summary>
        [EnumDescription("分店参数")]
        Shop = 30,

        /// <summary>
        /// 场地参数
        /// </summary>
        [EnumDescription("场地参数")]
        VenueType = 40,

        /// <summary>
        /// 会员参数
        /// </summary>
        [EnumDescription("会员参数")]
        EmpType = 50,

        /// <summary>
        /// 人部参数
        /// </summary>
        [EnumDescription("人部参数")]
        Part = 60,

        /// <summary>
        /// 其它
        /// </summary>
        [EnumDescription("其它")]
        Other = 61,
    }

    /// <summary>
    /// 参数键值
    /// </summary>
    [EnumDescription("参数键值")]
    public enum HTParamKey
    {
        /// <summary>
        /// 预订参数位置
        /// </summary>
        [EnumDescription("预订参数位置")]
        BSBookParamPosition = 0,

        /// <summary>
        /// 使用定时刷新时间
        /// </summary>
        [EnumDescription("使用定时刷新时间")]
        BSBillVenueUpdateTime = 1,

        /// <summary>
        /// 订场-宽
        /// </summary>
        [EnumDescription("订场-宽")]
        VenueBillVenueWidth = 2,

        /// <summary>
        /// 订场-高
        /// </summary>
        [EnumDescription("订场-高")]
        VenueBillVenueHeight = 3,

        /// <summary>
        /// 订场-字体
        /// </summary>
        [EnumDescription("订场-字体")]
        VenueBillVenueFontSize = 4,

        /// <summary>
        /// 预订定时刷新时间
        /// </summary>
        [EnumDescription("预订定时刷新时间")]
        VenueBillUpdateTime = 5,

        /// <summary>
        /// 预订报警时间
        /// </summary>
        [EnumDescription("预订报警时间")]
        VenueBillWarnTime = 6,

        /// <summary>
        /// 预订禁用时间
        /// </summary>
        [EnumDescription("预订禁用时间")]
        VenueBillDisableTime = 7,

        /// <summary>
        /// 预订超时时间
        /// </summary>
        [EnumDescription("预订超时时间")]
        VenueBillTimeoutTime = 8,

        /// <summary>
        /// 分店节假日
        /// </summary>
        [EnumDescription("分店节假日")]
        IsShopHoliday = 9,

        /// <summary>
        /// 周五节假日
        /// </summary>
        [EnumDescription("周五节假日")]
        IsHolidayFriday = 10,

        /// <summary>
        /// 周六节假日
        /// </summary>
        [EnumDescription("周六节假日")]
        IsHolidaySaturday = 11,

        /// <summary>
        /// 周日节假日
        /// </summary>
        [EnumDescription("周日节假日")]
        IsHolidaySunday = 12,

        /// <summary>
        /// 本机默认导航
        /// </summary>
        [EnumDescription("本机默认导航")]
        LocalNavigate = 13,

        /// <summary>
        /// 吐卡机IP
        /// </summary>
        [EnumDescription("吐卡机IP")]
        DevCardMachineIP = 14,

        /// <summary>
        /// 每页记录数
        /// </summary>
        [EnumDescription("每页记录数")]
        AppPageSize = 15,

        /// <summary>
        /// 营业跨天时间点
        /// </summary>
        [EnumDescription("营业跨天时间点")]
        CrossDayTime = 16,

        /// <summary>
        /// 删除核心日志
        /// </summary>
        [EnumDescription("删除核心日志")]
        DelLog10 = 17,

        /// <summary>
        /// 删除重要日志
        /// </summary>
        [EnumDescription("删除重要日志")]
        DelLog20 = 18,

        /// <summary>
        /// 删除普通日志
        /// </summary>
        [EnumDescription("删除普通日志")]
        DelLog30 = 19,

        /// <summary>
        /// 分部允许全部操作员
        /// </summary>
        [EnumDescription("分部允许全部操作员")]
        IsPartAllOprt = 20,

        /// <summary>
        /// 设备端口
        /// </summary>
        [EnumDescription("设备端口")]
        DevPort = 21,

        /// <summary>
        /// 数据服务器端口
        /// </summary>
        [EnumDescription("数据服务器端口")]
        DevDataServerPort = 22,

        /// <summary>
        /// 事件服务器端口
        /// </summary>
        [EnumDescription("事件服务器端口")]
        DevEvtServerPort = 23,

        /// <summary>
        /// 超时时间
        /// </summary>
        [EnumDescription("超时时间")]
        DevTimeOut = 24,

        /// <summary>
        /// 是否允许会员多张卡片
        /// </summary>
        [EnumDescription("是否允许会员多张卡片")]
        IsAllowEmpMoreCard = 25,

        /// <summary>
        /// 是否提醒会员有多张卡片
        /// </summary>
        [EnumDescription("是否提醒会员有多张卡片")]
        IsWarnEmpMoreCard = 26,

        /// <summary>
        /// 移动支付方式
        /// </summary>
        [EnumDescription("移动支付方式")]
        SSPayType = 27,

        /// <summary>
        /// 移动支付商户号
        /// </summary>
        [EnumDescription("移动支付商户号")]
        SSPayID = 28,

        /// <summary>
        /// 移动支付商户Key
        /// </summary>
        [EnumDescription("移动支付商户Key")]
        SSPayKey = 29,

        /// <summary>
        /// 微信售票
        /// </summary>
        [EnumDescription("微信售票")]
        WXSellTicket = 30,

        /// <summary>
        /// 微信企业票
        /// </summary>
        [EnumDescription("微信企业票")]
        WXCompanyTicket = 31,

        /// <summary>
        /// 微信应用充值
        /// </summary>
        [EnumDescription("微信应用充值")]
        WXEmpApp = 32,

        /// <summary>
        /// 微信注册会员类型
        /// </summary>
        [EnumDescription("微信注册会员类型")]
        WXEmpType = 33,

        /// <summary>
        /// 设备售票
        /// </summary>
        [EnumDescription("设备售票")]
        DevSellTicket = 34,

        /// <summary>
        /// 设备企业票
        /// </summary>
        [EnumDescription("设备企业票")]
        DevCompanyTicket = 35,

        /// <summary>
        /// 抹零类型
        /// </summary>
        [EnumDescription("抹零类型")]
        PayZeroType = 36,

        /// <summary>
        /// 抹零精度
        /// </summary>
        [EnumDescription("抹零精度")]
        PayZeroAccuracy = 37,

        /// <summary>
        /// 分店允许全部操作员
        /// </summary>
        [EnumDescription("分店允许全部操作员")]
        IsShopAllOprt = 38,

        /// <summary>
        /// 场馆启用
        /// </summary>
        [EnumDescription("场馆启用")]
        IsVenueActive = 39,

        /// <summary>
        /// 允许全部场馆
        /// </summary>
        [EnumDescription("允许全部场馆")]
        IsAllVenue = 40,

        /// <summary>
        /// 场馆营业范围类型
        /// </summary>
        [EnumDescription("场馆营业范围类型")]
        VenueScopeType = 41,

        /// <summary>
        /// 启用商品
        /// </summary>
        [EnumDescription("启用商品")]
        IsGoodsActive = 42,

        /// <summary>
        /// 是否全部商品
        /// </summary>
        [EnumDescription("是否全部商品")]
        IsAllGoods = 43,

        /// <summary>
        /// 商品营业范围类型
        /// </summary>
        [EnumDescription("商品营业范围类型")]
        GoodsScopeType = 44,

        /// <summary>
        /// 商品价格类型
        /// </summary>
        [EnumDescription("商品价格类型")]
        GoodsSellPriceType = 45,

        /// <summary>
        /// 商品库存刷新时间
        /// </summary>
        [EnumDescription("商品库存刷新时间")]
        SLGoodsSellRefreshStorageTime = 46,

        /// <summary>
        /// 商品销售时，点击增加库存
        /// </summary>
        [EnumDescription("商品销售时，点击增加库存")]
        SLGoodsSellClickAddGoods = 47,

        /// <summary>
        /// 快捷手牌操作时，是否需要点击按钮
        /// </summary>
        [EnumDescription("快捷手牌操作时，是否需要点击按钮")]
        SptHandCardQuickBillClick = 48,

        /// <summary>
        /// 上课后可入场时间：分钟
        /// </summary>
        [EnumDescription("上课后可入场时间：分钟")]
        TRTrainRegInVenueTime = 49,

        /// <summary>
        /// 启用门票
        /// </summary>
        [EnumDescription("启用门票")]
        IsTicketActive = 50,

        /// <summary>
        /// 是否全部门票
        /// </summary>
        [EnumDescription("是否全部门票")]
        IsAllTicket = 51,

        /// <summary>
        /// 门票营业范围
        /// </summary>
        [EnumDescription("门票营业范围")]
        TicketScopeType = 52,

        /// <summary>
        /// 启用培训
        /// </summary>
        [EnumDescription("启用培训")]
        IsCourseActive = 53,

        /// <summary>
        /// 允许全部课程
        /// </summary>
        [EnumDescription("允许全部课程")]
        IsAllCourse = 54,

        /// <summary>
        /// 培训营业范围类型
        /// </summary>
        [EnumDescription("培训营业范围类型")]
        CourseScopeType = 55,

        /// <summary>
        /// 允许全部应用
        /// </summary>
        [EnumDescription("允许全部应用")]
        IsAllApp = 56,

        /// <summary>
        /// 空闲颜色
        /// </summary>
        [EnumDescription("空闲颜色")]
        VenueStatusColorFree = 57,

        /// <summary>
        /// 禁用颜色
        /// </summary>
        [EnumDescription("禁用颜色")]
        VenueStatusColorDisable = 58,

        /// <summary>
        /// 散客预订颜色
        /// </summary>
        [EnumDescription("散客预订颜色")]
        VenueStatusColorBookCommon = 59,

        /// <summary>
        /// 固定预订颜色
        /// </summary>
        [EnumDescription("固定预订颜色")]
        VenueStatusColorBookFix = 60,

        /// <summary>
        /// 培训预订颜色
        /// </summary>
        [EnumDescription("培训预订颜色")]
        VenueStatusColorBookTrain = 61,

        /// <summary>
        /// 报警颜色
        /// </summary>
        [EnumDescription("报警颜色")]
        VenueStatusColorWarn = 62,

        /// <summary>
        /// 超时未到颜色
        /// </summary>
        [EnumDescription("超时未到颜色")]
        VenueStatusColorTimeOut = 63,

        /// <summary>
        /// 使用颜色
        /// </summary>
        [EnumDescription("使用颜色")]
        VenueStatusColorUse = 64,

        /// <summary>
        /// 暂结颜色
        /// </summary>
        [EnumDescription("暂结颜色")]
        VenueStatusColorTmpPay = 65,

        /// <summary>
        /// 结账颜色
        /// </summary>
        [EnumDescription("结账颜色")]
        VenueStatusColorPay = 66,

        /// <summary>
        /// 指向颜色
        /// </summary>
        [EnumDescription("指向颜色")]
        VenueStatusColorPoint = 67,

        /// <summary>
        /// 场地开始营业时间
        /// </summary>
        [EnumDescription("场地开始营业时间")]
        VenueBillStartTime = 68,

        /// <summary>
        /// 场地结束营业时间
        /// </summary>
        [EnumDescription("场地结束营业时间")]
        VenueBillEndTime = 69,

        /// <summary>
        /// 是否跨天
        /// </summary>
        [EnumDescription("是否跨天")]
        VenueBillNextDay = 70,

        /// <summary>
        /// 最小营业时间
        /// </summary>
        [EnumDescription("最小营业时间")]
        VenueBillMinTime = 71,

        /// <summary>
        /// 场地扣次单位
        /// </summary>
        [EnumDescription("场地扣次单位")]
        VenueBillEmpNum = 72,

        /// <summary>
        /// 未指定价格颜色
        /// </summary>
        [EnumDescription("未指定价格颜色")]
        VenuePriceColorNoSpecify = 73,

        /// <summary>
        /// 普通价格颜色
        /// </summary>
        [EnumDescription("普通价格颜色")]
        VenuePriceColorCommon = 74,

        /// <summary>
        /// 会员价格颜色
        /// </summary>
        [EnumDescription("会员价格颜色")]
        VenuePriceColorEmp = 75,

        /// <summary>
        /// 特价颜色
        /// </summary>
        [EnumDescription("特价颜色")]
        VenuePriceColorSpecial = 76,

        /// <summary>
        /// 会员是否可退款
        /// </summary>
        [EnumDescription("会员是否可退款")]
        CanBackMoney = 77,

        /// <summary>
        /// 会员是否消积分
        /// </summary>
        [EnumDescription("会员是否消积分")]
        CanDelPoint = 78,

        /// <summary>
        /// 打印模板
        /// </summary>
        [EnumDescription("打印模板")]
        RecordPrintTemplate = 79,

        /// <summary>
        /// 打印机
        /// </summary>
        [EnumDescription("打印机")]
        RecordPrinter = 80,

        /// <summary>
        /// 打印数量
        /// </summary>
        [EnumDescription("打印数量")]
        RecordPrintNum = 81,

        /// <summary>
        /// Other sits directly after RecordPrintNum (81), so a new key inserted above it must take
        /// a fresh number rather than 82; changing an existing number changes the meaning of any
        /// key already stored or compared as an integer.
        /// </summary>
        Other = 82,
    }

    /// <summary>
    /// 参数位置
    /// </summary>
    [EnumDescription("参数位置")]
    public enum HTParamPosition
    {
        /// <summary>
        /// 系统参数
        /// </summary>
        [EnumDescription("系统参数")]
        Sys = 10,

        /// <summary>
        /// 分部参数
        /// </summary>
        [EnumDescription("分部参数")]
        Part = 20,

        /// <summary>
        /// 分店参数
        /// </summary>
        [EnumDescription("分店参数")]
        Shop = 30,

        /// <summary>
        /// 本机参数
        /// </summary>
        [EnumDescription("本机参数")]
        Local = 40,
    }
    #endregion

    #region 4.6.5.付款方式
    /// <summary>
    /// 付款方式
    /// </summary>
    [EnumDescription("付款方式")]
    public enum HTPayModeType
    {
        /// <summary>
        /// 现金
        /// </summary>
        [EnumDescription("现金")]
        Money = 10,

        /// <summary>
        /// 银行卡
        /// </summary>
        [EnumDescription("银行卡")]
        BankCard = 20,

        /// <summary>
        /// 会员卡
        /// </summary>
        [EnumDescription("会员卡")]
        EmpCard = 30,

        /// <summary>
        /// 凭证
        /// </summary>
        [EnumDescription("凭证")]
        Voucher = 40,

        /// <summary>
        /// 移动支付-SSApi
        /// </summary>
        [EnumDescription("移动支付-SSApi")]
        SSApiPay = 60,

        /// <summary>
        /// 移动支付-SS
        /// </summary>
        [EnumDescription("移动支付-SS")]
        SSPay = 61,

        /// <summary>
        /// 微信支付
        /// </summary>
        [EnumDescription("微信支付")]
        TenPay = 65,

        /// <summary>
        /// 支付宝支付
        /// </summary>
        [EnumDescription("支付宝支付")]
        AliPay = 66,

        /// <summary>
        /// 代金券
        /// </summary>
        [EnumDescription("代金券")]
        Coupon = 99,
    }
    #endregion

    #region 查询
    /// <summary>
    /// 查询支持字段类型
    /// </summary>
    [EnumDescription("查询支持字段类型")]
    public enum HTQueryFieldType
    {
        /// <summary>
        /// 数字型
        /// </summary>
        [EnumDescription("数字型")]
        Int = 10,

        /// <summary>
        /// 小数型
        /// </summary>
        [EnumDescription("小数型")]
        Decimal = 20,

        /// <summary>
        /// 字符型
        /// </summary>
        [EnumDescription("字符型")]
        Varchar = 30,

        /// <summary>
        /// 时间型
        /// </summary>
        [EnumDescription("时间型")]
        DateTime = 40,

        /// <summary>
        /// 布尔型
        /// </summary>
        [EnumDescription("布尔型")]
        BOOL = 50,
    }

    /// <summary>
    /// 查询操作符
    /// </summary>
    [EnumDescription("查询操作符")]
    public enum HTQueryOperator
    {
        /// <summary>
        /// 等于
        /// </summary>
        [EnumDescription("等于")]
        Equal = 11,

        /// <summary>
        /// 不等于
        /// </summary>
        [EnumDescription("不等于")]
        NotEqual = 12,

        /// <summary>
        /// 大于
        /// </summary>
        [EnumDescription("大于")]
        More = 20,

        /// <summary>
        /// 大于等于
        /// </summary>
        [EnumDescription("大于等于")]
        MoreEqual = 21,

        /// <summary>
        /// 小于
        /// </summary>
        [EnumDescription("小于")]
        Less = 31,

        /// <summary>
        /// 小于等于
        /// </summary>
        [EnumDescription("小于等于")]
        LessEqual = 32,

        /// <summary>
        /// 包含
        /// </summary>
        [EnumDescription("包含")]
        Like = 41,
    }

    /// <summary>
    /// 查询关系操作符
    /// </summary>
    [EnumDescription("查询关系操作符")]
    public enum HTQueryOperatorRelation
    {
        /// <summary>
        /// 并且
        /// </summary>
        [EnumDescription("并且")]
        And = 10,

        /// <summary>
        /// 或者
        /// </summary>
        [EnumDescription("或者")]
        Or = 20,
    }

    /// <summary>
    /// 查询排序类型
    /// </summary>
    [EnumDescription("查询排序类型")]
    public enum HTQuerySortType
    {
        /// <summary>
        /// 正序
        /// </summary>
        [EnumDescription("正序")]
        Asc = 10,

        /// <summary>
        /// 倒序
        /// </summary>
        [EnumDescription("倒序")]
        Desc = 20,
    }
    #endregion

    #region 营业范围
    /// <summary>
    /// 营业范围
    /// </summary>
    [EnumDescription("营业范围")]
    public enum HTShopScopeType
    {
        /// <summary>
        /// 场地
        /// </summary>
        [EnumDescription("场地")]
        Venue = 10,
    }
    #endregion

    #region 转账类型
    /// <summary>
    /// 转账类型
    /// </summary>
    [EnumDescription("转账类型")]
    public enum HTTransType
    {
        /// <summary>
        /// 累加
        /// </summary>
        [EnumDescription("累加")]
        Add = 10,

        /// <summary>
        /// 取最大值
        /// </summary>
        [EnumDescription("取最大值")]
        Max = 20,
    }
    #endregion
    #endregion

    #region 4.6.单据打印
    #region 4.6.1.单据
    /// <summary>
    /// 单据打印
    /// </summary>
    [EnumDescription("单据打印")]
    public enum HTRecordPrint
    {
        /// <summary>
        /// 销售单
        /// </summary>
        [EnumDescription("销售单")]
        SellGoods = 1001,

        /// <summary>
        /// 退货单
        /// </summary>
        [EnumDescription("退货单")]
        RefundGoods = 1002,

        /// <summary>
        /// 营业单
        /// </summary>
        [EnumDescription("营业单")]
        Bill = 1101,

        /// <summary>
        /// 报名单
        /// </summary>
        [EnumDescription("报名单")]
        TrainSign = 1201,

        /// <summary>
        /// 退课单
        /// </summary>
        [EnumDescription("退课单")]
        TrainSignBack = 1202,

        /// <summary>
        /// 上课单
        /// </summary>
        [EnumDescription("上课单")]
        TrainReg = 1211,

        /// <summary>
        /// 补课单
        /// </summary>
        [EnumDescription("补课单")]
        TrainRegPatch = 1212,

        /// <summary>
        /// 充值单
        /// </summary>
        [EnumDescription("充值单")]
        EmpIn = 2001,

        /// <summary>
        /// 退款单
        /// </summary>
        [EnumDescription("退款单")]
        EmpOut = 2002,

        /// <summary>
        /// 押金单
        /// </summary>
        [EnumDescription("押金单")]
        Deposit = 2101,

        /// <summary>
        /// 工本费
        /// </summary>
        [EnumDescription("工本费")]
        InCardDeposit = 2201,

        /// <summary>
        /// 退工本费
        /// </summary>
        [EnumDescription("退工本费")]
        OutCardDeposit = 2202,

        /// <summary>
        /// 入库单
        /// </summary>
        [EnumDescription("入库单")]
        StorageIn = 6001,

        /// <summary>
        /// 出库单
        /// </summary>
        [EnumDescription("出库单")]
        StorageOut = 6011,

        /// <summary>
        /// 调拨单
        /// </summary>
        [EnumDescription("调拨单")]
        StorageTransfer = 6021,

        /// <summary>
        /// 损耗单
        /// </summary>
        [EnumDescription("损耗单")]
        StorageLoss = 6031,

        /// <summary>
        /// 盘点单
        /// </summary>
        [EnumDescription("盘点单")]
        StorageInventory = 6091,

        /// <summary>
        /// 发票凭证
        /// </summary>
        [EnumDescription("发票凭证")]
        Invoice = 7001,

        /// <summary>
        /// 交班单
        /// </summary>
        [EnumDescription("交班单")]
        HandOver = 8001,

        /// <summary>
        /// 手机售票单
        /// </summary>
        [EnumDescription("手机售票单")]
        WXSellTicket = 9001,

        /// <summary>
        /// Other takes 9002, right after WXSellTicket (9001); the other values group by the
        /// thousands digit (1xxx sales and training, 2xxx member money, 6xxx storage, 7xxx invoice,
        /// 8xxx hand-over, 9xxx mobile), so a new mobile print type would collide with 9002.
        /// </summary>
        Other = 9002,
    }

    /// <summary>
    /// 单据类型
    /// </summary>
    [EnumDescription("单据类型")]
    public enum HTRecordType
    {
        /// <summary>
        /// 营业单
        /// </summary>
        [EnumDescription("营业单")]
        Bill = 101,

        /// <summary>
        /// 微信营业单
        /// </summary>
        [EnumDescription("微信营业单")]
        WXBill = 102,

        /// <summary>
        /// 预订单
        /// </summary>
        [EnumDescription("预订单")]
        Book = 111,

        /// <summary>
        /// 付款单
        /// </summary>
        [EnumDescription("付款单")]
        Pay = 121,

        /// <summary>
        /// 网付单
        /// </summary>
        [EnumDescription("网付单")]
        NetPay = 125,

        /// <summary>
        /// 上课单
        /// </summary>
        [EnumDescription("上课单")]
        TrainReg = 201,

        /// <summary>
        /// 短信单
        /// </summary>
        [EnumDescription("短信单")]
        SMS = 301,

        /// <summary>
        /// 分赠单
        /// </summary>
        [EnumDescription("分赠单")]
        TicketShare = 311,

        /// <summary>
        /// 套票单
        /// </summary>
        [EnumDescription("套票单")]
        TicketPackage = 312,

        /// <summary>
        /// 入库单
        /// </summary>
        [EnumDescription("入库单")]
        StorageIn = 601,

        /// <summary>
        /// 出库单
        /// </summary>
        [EnumDescription("出库单")]
        StorageOut = 611,

        /// <summary>
        /// 调拨单
        /// </summary>
        [EnumDescription("调拨单")]
        StorageTransfer = 621,

        /// <summary>
        /// 损耗单
        /// </summary>
        [EnumDescription("损耗单")]
        StorageLoss = 631,

        /// <summary>
        /// 盘点单
        /// </summary>
        [EnumDescription("盘点单")]
        StorageInventory = 691,

        /// <summary>
        /// 交班单
        /// </summary>
        [EnumDescription("交班单")]
        HandOver = 801,
    }
    #endregion

    #region 4.6.4.段设计
    /// <summary>
    /// 段类型
    /// </summary>
    [EnumDescription("段类型")]
    public enum HTRecordPrintSectionType
    {
        /// <summary>
        /// 空白段
        /// </summary>
        [EnumDescription("空白段")]
        Space = 10,

        /// <summary>
        /// 数据段
        /// </summary>
        [EnumDescription("数据段")]
        Data = 20,
    }
    #endregion

    #region 4.6.7.打印设计
    /// <summary>
    /// 控件类型
    /// </summary>
    [EnumDescription("控件类型")]
    public enum HTRecordPrintControlType
    {
        /// <summary>
        /// 字段
        /// </summary>
        [EnumDescription("字段")]
        Field = 10,

        /// <summary>
        /// 表达式
        /// </summary>
        [EnumDescription("表达式")]
        Expression = 20,

        /// <summary>
        /// 文本
        /// </summary>
        [EnumDescription("文本")]
        Text = 30,

        /// <summary>
        /// 线
        /// </summary>
        [EnumDescription("线")]
        Line = 40,

        /// <summary>
        /// 图片
        /// </summary>
        [EnumDescription("图片")]
        Image = 50,

        /// <summary>
        /// 条码
        /// </summary>
        [EnumDescription("条码")]
        BarCode = 60,

        /// <summary>
        /// 二维码
        /// </summary>
        [EnumDescription("二维码")]
        QRCode = 70,
    }
    #endregion

    #region 4.6.8.打印设计文本
    /// <summary>
    /// 显示方式
    /// </summary>
    [EnumDescription("显示方式")]
    public enum HTRecordPrintTruncType
    {
        /// <summary>
        /// 截断
        /// </summary>
        [EnumDescription("截断")]
        Trunc = 10,

        /// <summary>
        /// 换行
        /// </summary>
        [EnumDescription("换行")]
        NewLine = 20,
    }
    #endregion
    #endregion

    #region 4.7.系统操作
    #region 4.7.1.会员卡
    /// <summary>
    /// 原因类型
    /// </summary>
    [EnumDescription("原因类型")]
    public enum HTReasonType
    {
        /// <summary>
        /// 会员冻结
        /// </summary>
        [EnumDescription("会员冻结")]
        Emp_DongJie = 11,

        /// <summary>
        /// 会员解冻
        /// </summary>
        [EnumDescription("会员解冻")]
        Emp_JieDong = 12,

        /// <summary>
        /// 卡片挂失
        /// </summary>
        [EnumDescription("卡片挂失")]
        Card_GuaShi = 21,

        /// <summary>
        /// 卡片解挂
        /// </summary>
        [EnumDescription("卡片解挂")]
        Card_JieGua = 22,

        /// <summary>
        /// 卡片冻结
        /// </summary>
        [EnumDescription("卡片冻结")]
        Card_DongJie = 23,

        /// <summary>
        /// 卡片解冻
        /// </summary>
        [EnumDescription("卡片解冻")]
        Card_JieDong = 24,
    }
    #endregion

    #region 4.7.6.运行日志
    /// <summary>
    /// 运行日志类型
    /// </summary>
    [EnumDescription("运行日志类型")]
    public enum HTRunLogType
    {
        /// <summary>
        /// 运行日志
        /// </summary>
        [EnumDescription("运行日志")]
        Run = 10,

        /// <summary>
        /// 错误日志
        /// </summary>
        [EnumDescription("错误日志")]
        Err = 20,

        /// <summary>
        /// 调试日志
        /// </summary>
        [EnumDescription("调试日志")]
        Test = 30,

        /// <summary>
        /// 数据日志
        /// </summary>
        [EnumDescription("数据日志")]
        Data = 50,
    }
    #endregion
    #endregion

    #region 4.8.短信
    #region 4.8.1.短信
    /// <summary>
    /// 短信类型
    /// </summary>
    [EnumDescription("短信类型")]
    public enum HTSMSMsgType
    {
        /// <summary>
        /// 注册码
        /// </summary>
        [EnumDescription("注册码")]
        CheckCode = 10,

        /// <summary>
        /// 通知
        /// </summary>
        [EnumDescription("通知")]
        Notice = 20,

        /// <summary>
        /// 服务
        /// </summary>
        [EnumDescription("服务")]
        Service = 60,
    }

    /// <summary>
    /// 短信用途类型
    /// </summary>
    [EnumDescription("短信用途类型")]
    public enum HTSMSItemType
    {
        /// <summary>
        /// 会员注册
        /// </summary>
        [EnumDescription("会员注册")]
        EmpRegister = 10,

        /// <summary>
        /// 会员绑卡
        /// </summary>
        [EnumDescription("会员绑卡")]
        EmpBind = 11,

        /// <summary>
        /// 修改手机
        /// </summary>
        [EnumDescription("修改手机")]
        ChgLinkInfo = 15,

        /// <summary>
        /// 企业员工注册
        /// </summary>
        [EnumDescription("企业员工注册")]
        CompanyEmpRegister = 20,

        /// <summary>
        /// 申请企业票
        /// </summary>
        [EnumDescription("申请企业票")]
        CompanyAppTicket = 21,

        /// <summary>
        /// 其它
        /// </summary>
        [EnumDescription("其它")]
        Other = 99,
    }
    #endregion
    #endregion

    #region 4.9.连盟
    #region 4.9.3.推送
    /// <summary>
    /// 行状态
    /// </summary>
    [EnumDescription("行状态")]
    public enum HTRowStatus
    {
        /// <summary>
        /// 已删除
        /// </summary>
        [EnumDescription("已删除")]
        Delete = 10,

        /// <summary>
        /// 正常
        /// </summary>
        [EnumDescription("正常")]
        Normal = 20,
    }
    #endregion
    #endregion

    #region 软件管理
    #region 软件测试
    /// <summary>
    /// 软件测试状态
    /// </summary>
    public enum PrilaVikTestStatus
    {
        /// <summary>
        /// 待测试
        /// </summary>
        Test = 10,

        /// <summary>
        /// 已回复
        /// </summary>
        Answer = 20,
    }

    /// <summary>
    /// 服务状态
    /// </summary>
    public enum HTServiceStatus
    {
        /// <summary>
        /// 待处理
        /// </summary>
        NoSolve = 10,

        /// <summary>
        /// 已处理
        /// </summary>
        Solve = 20,

        /// <summary>
        /// 其它
        /// </summary>
        Other = 20,
    }
    #endregion
    #endregion

    #region 场馆管理
    #region 场馆种类
    /// <summary>
    /// 场馆预订类型
    /// </summary>
    [EnumDescription("场馆预订类型")]
    public enum HTVenueBookType
    {
        /// <summary>
        /// 散客订场
        /// </summary>
        [EnumDescription("散客订场")]
        Common = 10,

        /// <summary>
        /// 固定订场
        /// </summary>
        [EnumDescription("固定订场")]
        Fix = 20,

        /// <summary>
        /// 培训订场
        /// </summary>
        [EnumDescription("培训订场")]
        Train = 30,
    }
    #endregion

    #region 场馆价格
    /// <summary>
    /// 价格类型
    /// </summary>
    [EnumDescription("价格类型")]
    public enum HTVenuePriceType
    {
        /// <summary>
        /// 未指定
        /// </summary>
        [EnumDescription("未指定")]
        NoSpecify = 0,

        /// <summary>
        /// 通用价格
        /// </summary>
        [EnumDescription("通用价格")]
        Common = 10,

        /// <summary>
        /// 会员价格
        /// </summary>
        [EnumDescription("会员价格")]
        Emp = 20,

        /// <summary>
        /// 特价
        /// </summary>
        [EnumDescription("特价")]
        Special = 30,
    }
    #endregion

    #region 场馆发卡机
    /// <summary>
    /// 场馆使用方式
    /// </summary>
    [EnumDescription("场馆通道使用方式")]
    public enum HTVenueEntryUseType
    {
        /// <summary>
        /// 刷卡
        /// </summary>
        [EnumDescription("刷卡")]
        SwingCard = 10,

        /// <summary>
        /// 吞卡
        /// </summary>
        [EnumDescription("吞卡")]
        EatCard = 20,
    }

    /// <summary>
    /// 场馆进出类型
    /// </summary>
    [EnumDescription("场馆进出方式")]
    public enum HTVenueInOutType
    {
        /// <summary>
        /// 进
        /// </summary>
        [EnumDescription("进")]
        In = 10,

        /// <summary>
        /// 出
        /// </summary>
        [EnumDescription("出")]
        Out = 20,
    }

    /// <summary>
    /// 场馆使用项目类型
    /// </summary>
    [EnumDescription("场馆使用项目类型")]
    public enum HTVenueItemType
    {
        /// <summary>
        /// 手牌类型
        /// </summary>
        [EnumDescription("手牌类型")]
        HandCard = 10,

        /// <summary>
        /// 门票
        /// </summary>
        [EnumDescription("门票")]
        Ticket = 20,

        /// <summary>
        /// 会员应用
        /// </summary>
        [EnumDescription("会员应用")]
        EmpApp = 30,

        /// <summary>
        /// 培训课程
        /// </summary>
        [EnumDescription("培训课程")]
        EmpTrain = 40,

        /// <summary>
        /// 二次准入
        /// </summary>
        [EnumDescription("二次准入")]
        VenueGrant = 90,

        /// <summary>
        /// 会员卡
        /// </summary>
        [EnumDescription("会员卡")]
        EmpCard = 110,
    }
    #endregion

    #region 场馆事件(事件处理)
    /// <summary>
    /// 场馆事件类型
    /// </summary>
    [EnumDescription("场馆事件类型")]
    public enum HTVenueEvtType
    {
        /// <summary>
        /// 预订
        /// </summary>
        [EnumDescription("预订")]
        Book = 110,

        /// <summary>
        /// 退订
        /// </summary>
        [EnumDescription("退订")]
        UnBook = 120,

        /// <summary>
        /// 修改
        /// </summary>
        [EnumDescription("修改")]
        BookModify = 130,

        /// <summary>
        /// 换场
        /// </summary>
        [EnumDescription("换场")]
        BookChange = 140,

        /// <summary>
        /// 开场
        /// </summary>
        [EnumDescription("开场")]
        BillOpen = 210,

        /// <summary>
        /// 换场
        /// </summary>
        [EnumDescription("换场")]
        BillChange = 220,

        /// <summary>
        /// 未到
        /// </summary>
        [EnumDescription("未到")]
        BillTimeOut = 230,

        /// <summary>
        /// 结账
        /// </summary>
        [EnumDescription("结账")]
        CheckOut = 310,

        /// <summary>
        /// 反结账
        /// </summary>
        [EnumDescription("反结账")]
        Counter = 320,

        /// <summary>
        /// 维护
        /// </summary>
        [EnumDescription("维护")]
        Maintain = 710,
    }
    #endregion

    #region 场馆状态
    /// <summary>
    /// 场馆状态
    /// </summary>
    [EnumDescription("场馆状态")]
    public enum HTVenueStatus
    {
        /// <summary>
        /// 空闲
        /// </summary>
        [EnumDescription("空闲")]
        Free = 0,

        /// <summary>
        /// 预订
        /// </summary>
        [EnumDescription("预订")]
        Book = 10,

        /// <summary>
        /// 使用
        /// </summary>
        [EnumDescription("使用")]
        Use = 20,

        /// <summary>
        /// 未到
        /// </summary>
        [EnumDescription("未到")]
        TimeOut = 30,

        /// <summary>
        /// 暂付
        /// </summary>
        [EnumDescription("暂付")]
        TmpPay = 40,

        /// <summary>
        /// 已付
        /// </summary>
        [EnumDescription("已付")]
        Pay = 50,
    }
    #endregion
    #endregion

    #region 人事管理
    #region 会员卡
    /// <summary>
    /// 授权类型
    /// </summary>
    [EnumDescription("授权类型")]
    public enum HTScoreType
    {
        /// <summary>
        /// 按大类
        /// </summary>
        [EnumDescription("按大类")]
        Class = 10,

        /// <summary>
        /// 按小类
        /// </summary>
        [EnumDescription("按小类")]
        Type = 20,

        /// <summary>
        /// 按项目
        /// </summary>
        [EnumDescription("按项目")]
        Item = 30,
    }
    #endregion

    #region 会员应用
    /// <summary>
    /// 微会员状态
    /// </summary>
    [EnumDescription("微会员状态")]
    public enum HTWXEmpStatus
    {
        /// <summary>
        /// 撤消关注
        /// </summary>
        [EnumDescription("撤消关注")]
        Cancel = 10,

        /// <summary>
        /// 关注中
        /// </summary>
        [EnumDescription("关注中")]
        Common = 20,
    }

    /// <summary>
    /// 关注来源
    /// </summary>
    [EnumDescription("关注来源")]
    public enum HTWXEmpSourceType
    {
        /// <summary>
        /// 直接关注
        /// </summary>
        [EnumDescription("直接关注")]
        Direct = 10,

        /// <summary>
        /// 人人分销
        /// </summary>
        [EnumDescription("人人分销")]
        ReCommend = 20,

        /// <summary>
        /// 网站推广
        /// </summary>
        [EnumDescription("网站推广")]
        Web = 30,
    }
    #endregion
    #endregion

    #region 门票管理
    #region 门票管理
    /// <summary>
    /// 门票来源
    /// </summary>
    [EnumDescription("门票来源")]
    public enum HTTicketSourceType
    {
        /// <summary>
        /// 线下售票
        /// </summary>
        [EnumDescription("线下售票")]
        Sell = 10,

        /// <summary>
        /// 网络售票
        /// </summary>
        [EnumDescription("网络售票")]
        NetSell = 20,

        /// <summary>
        /// 套票拆封
        /// </summary>
        [EnumDescription("套票拆封")]
        Package = 30,

        /// <summary>
        /// 企业票
        /// </summary>
        [EnumDescription("企业票")]
        Company = 40,

        /// <summary>
        /// 凭票入场
        /// </summary>
        [EnumDescription("凭票入场")]
        TicketIn = 50,

        /// <summary>
        /// 团体票换票
        /// </summary>
        [EnumDescription("团体票换票")]
        GroupTicket = 60,
    }

    /// <summary>
    /// 门票状态
    /// </summary>
    [EnumDescription("门票状态")]
    public enum HTTicketStatus
    {
        /// <summary>
        /// 生成
        /// </summary>
        [EnumDescription("生成")]
        Create = 10,

        /// <summary>
        /// 售出
        /// </summary>
        [EnumDescription("售出")]
        Sell = 20,

        /// <summary>
        /// 使用
        /// </summary>
        [EnumDescription("使用")]
        Use = 30,

        /// <summary>
        /// 出场
        /// </summary>
        [EnumDescription("出场")]
        Out = 40,

        /// <summary>
        /// 失效
        /// </summary>
        [EnumDescription("失效")]
        Invalid = 50,
    }

    /// <summary>
    /// 门票所有人类型
    /// </summary>
    [EnumDescription("门票所有人类型")]
    public enum HTTicketOwnerType
    {
        /// <summary>
        /// 微会员
        /// </summary>
        [EnumDescription("微会员")]
        EmpWX = 10,

        /// <summary>
        /// 会员
        /// </summary>
        [EnumDescription("会员")]
        Emp = 20,

        /// <summary>
        /// 企业员工
        /// </summary>
        [EnumDescription("企业员工")]
        CompanyEmp = 30,

        /// <summary>
        /// 散客
        /// </summary>
        [EnumDescription("散客")]
        Other = 31,
    }
    #endregion

    #region 门票分赠
    /// <summary>
    /// 分赠会员类型
    /// </summary>
    [EnumDescription("分赠会员类型")]
    public enum HTTicketShareEmpType
    {
        /// <summary>
        /// 会员
        /// </summary>
        [EnumDescription("会员")]
        Emp = 10,

        /// <summary>
        /// 微会员
        /// </summary>
        [EnumDescription("微会员")]
        WXEmp = 20,
    }

    /// <summary>
    /// 分赠来源
    /// </summary>
    [EnumDescription("分赠来源")]
    public enum HTTicketShareSourceType
    {
        /// <summary>
        /// 会员应用
        /// </summary>
        [EnumDescription("会员应用")]
        EmpApp = 10,

        /// <summary>
        /// 套票再分赠
        /// </summary>
        [EnumDescription("套票再分赠")]
        ReShare = 20,
    }
    #endregion

    #region 门票套票
    /// <summary>
    /// 套票来源
    /// </summary>
    [EnumDescription("套票来源")]
    public enum HTTicketPackageSourceType
    {
        /// <summary>
        /// 分赠领取
        /// </summary>
        [EnumDescription("分赠领取")]
        ReceiveShare = 10,

        /// <summary>
        /// 购票
        /// </summary>
        [EnumDescription("购票")]
        Bill = 20,
    }

    /// <summary>
    /// 套票收支类型
    /// </summary>
    [EnumDescription("套票收支类型")]
    public enum HTTicketPackageInOutType
    {
        /// <summary>
        /// 领取分赠
        /// </summary>
        [EnumDescription("领取分赠")]
        Receive = 110,

        /// <summary>
        /// 购买
        /// </summary>
        [EnumDescription("购买")]
        Buy = 120,

        /// <summary>
        /// 使用
        /// </summary>
        [EnumDescription("使用")]
        Use = 210,

        /// <summary>
        /// 再分赠
        /// </summary>
        [EnumDescription("再分赠")]
        ReShare = 220,

        /// <summary>
        /// 回退
        /// </summary>
        [EnumDescription("回退")]
        Back = 290,
    }
    #endregion
    #endregion

    #region 培训管理
    #region 培训管理
    /// <summary>
    /// 培训上课类型
    /// </summary>
    [EnumDescription("培训上课类型")]
    public enum HTTrainRegType
    {
        /// <summary>
        /// 上课
        /// </summary>
        [EnumDescription("上课")]
        Reg = 10,

        /// <summary>
        /// 补课
        /// </summary>
        [EnumDescription("补课")]
        PatchReg = 20,
    }
    #endregion
    #endregion

    #region 微预订
    #region 微账单
    /// <summary>
    /// 微账单营业类型
    /// </summary>
    [EnumDescription("微账单营业类型")]
    public enum HTWXBillType
    {
        /// <summary>
        /// 售票
        /// </summary>
        [EnumDescription("售票")]
        TicketBill = 110,

        /// <summary>
        /// 充值
        /// </summary>
        [EnumDescription("充值")]
        EmpInOut = 120,
    }

    /// <summary>
    /// 微账单状态
    /// </summary>
    [EnumDescription("微账单状态")]
    public enum HTWXBillStatus
    {
        /// <summary>
        /// 待确认
        /// </summary>
        [EnumDescription("待确认")]
        WaitConfirm = 10,

        /// <summary>
        /// 已付款
        /// </summary>
        [EnumDescription("已付款")]
        Pay = 30,

        /// <summary>
        /// 反结账
        /// </summary>
        [EnumDescription("反结账")]
        Counter = 40,
    }
    #endregion
    #endregion

    #region 微营销
    #region 素材管理
    /// <summary>
    /// 素材类型
    /// </summary>
    [EnumDescription("素材类型")]
    public enum HTWXMediaType
    {
        /// <summary>
        /// 图文
        /// </summary>
        [EnumDescription("图文")]
        News = 10,

        /// <summary>
        /// 图片
        /// </summary>
        [EnumDescription("图片")]
        Image = 20,

        /// <summary>
        /// 语音
        /// </summary>
        [EnumDescription("语音")]
        Voice = 30,

        /// <summary>
        /// 视频
        /// </summary>
        [EnumDescription("视频")]
        Video = 40,
    }
    #endregion
    #endregion

    #region 支付中心
    #region 付款凭证
    /// <summary>
    /// 付款凭证类型
    /// </summary>
    [EnumDescription("付款凭证类型")]
    public enum HTVoucherType
    {
        /// <summary>
        /// 数量控制
        /// </summary>
        [EnumDescription("数量控制")]
        Num = 10,

        /// <summary>
        /// 票号控制
        /// </summary>
        [EnumDescription("票号控制")]
        No = 20,
    }

    #endregion
    #endregion

    #region 注册中心
    /// <summary>
    /// 注册类型
    /// </summary>
    [EnumDescription("注册类型")]
    public enum HTRegType
    {
        /// <summary>
        /// 测试版
        /// </summary>
        [EnumDescription("测试版")]
        Test = 10,

        /// <summary>
        /// 局域网版
        /// </summary>
        [EnumDescription("局域网版")]
        Net = 20,

        /// <summary>
        /// 云服务器版
        /// </summary>
        [EnumDescription("云服务器版")]
        WebServer = 31,

        /// <summary>
        /// 云客户端版
        /// </summary>
        [EnumDescription("云客户端版")]
        WebClient = 32,
    }

    /// <summary>
    /// 注册方式
    /// </summary>
    [EnumDescription("注册方式")]
    public enum HTRegMode
    {
        /// <summary>
        /// 注册码
        /// </summary>
        [EnumDescription("注册码")]
        RegCode = 10,

        /// <summary>
        /// 加密狗
        /// </summary>
        [EnumDescription("加密狗")]
        RegDog = 20,
    }
    #endregion

    #region 商品管理
    #region 进销存
    /// <summary>
    /// 出入库类型
    /// </summary>
    [EnumDescription("出入库类型")]
    public enum HTStorageInOutType
    {
        /// <summary>
        /// 手工入库
        /// </summary>
        [EnumDescription("手工入库")]
        In_Hand = 101,

        /// <summary>
        /// 调拨入库
        /// </summary>
        [EnumDescription("调拨入库")]
        In_Transfer = 111,

        /// <summary>
        /// 盘盈入库
        /// </summary>
        [EnumDescription("盘盈入库")]
        In_Inventory = 121,

        /// <summary>
        /// 销售退货入库
        /// </summary>
        [EnumDescription("销售退货入库")]
        In_BackGoods = 131,

        /// <summary>
        /// 销售反结账入库
        /// </summary>
        [EnumDescription("销售反结账入库")]
        In_CounterGoods = 132,

        /// <summary>
        /// 手工出库
        /// </summary>
        [EnumDescription("手工出库")]
        Out_Hand = 201,

        /// <summary>
        /// 调拨出库
        /// </summary>
        [EnumDescription("调拨出库")]
        Out_Transfer = 211,

        /// <summary>
        /// 盘亏出库
        /// </summary>
        [EnumDescription("盘亏出库")]
        Out_Inventory = 221,

        /// <summary>
        /// 销售出库
        /// </summary>
        [EnumDescription("销售出库")]
        Out_Sell = 231,

        /// <summary>
        /// 采购退货出库
        /// </summary>
        [EnumDescription("采购退货出库")]
        Out_BackGoods = 241,

        /// <summary>
        /// 损耗出库
        /// </summary>
        [EnumDescription("损耗出库")]
        Out_Loss = 251,
    }

    /// <summary>
    /// 单据状态
    /// </summary>
    [EnumDescription("单据状态")]
    public enum HTStorageRecordStatus
    {
        /// <summary>
        /// 待审核
        /// </summary>
        [EnumDescription("待审核")]
        Make = 10,

        /// <summary>
        /// 已审核
        /// </summary>
        [EnumDescription("已审核")]
        Check = 20,

        /// <summary>
        /// 作废
        /// </summary>
        [EnumDescription("作废")]
        Cancel = 30,
    }
    #endregion

    #region 进销存-供应商
    /// <summary>
    /// 供应商客户身份
    /// </summary>
    [EnumDescription("供应商客户身份")]
    public enum HTSupplierIdentity
    {
        /// <summary>
        /// 供应商
        /// </summary>
        [EnumDescription("供应商")]
        Supplier = 10,

        /// <summary>
        /// 客户
        /// </summary>
        [EnumDescription("客户")]
        Customer = 20,
    }
    #endregion
    #endregion

    #region 实时同步
    #region 数据上传
    /// <summary>
    /// 上传下载参数
    /// </summary>
    [EnumDescription("上传下载参数")]
    public enum HTUpDownType
    {
        /// <summary>
        /// 上传
        /// </summary>
        [EnumDescription("上传")]
        Up = 10,

        /// <summary>
        /// 下载
        /// </summary>
        [EnumDescription("下载")]
        Down = 20,
    }
    #endregion

    #region 数据下载
    /// <summary>
    /// UpdateData方法参数
    /// </summary>
    [EnumDescription("UpdateData方法参数")]
    public enum HTUpdateCode
    {
        #region 服务
        /// <summary>
        /// 启动或停止服务
        /// </summary>
        [EnumDescription("启动或停止服务")]
        ChgRunStatusCmd = 0,

        /// <summary>
        /// 修改运行状态，运行时，禁止修改一切参数
        /// </summary>
        [EnumDescription("修改运行状态，运行时，禁止修改一切参数")]
        ChgRunStatus = 1,

        /// <summary>
        /// 修改数据库信息
        /// </summary>
        [EnumDescription("修改数据库信息")]
        ChgDBInfo = 2,

        /// <summary>
        /// 修改数据库初始化状态
        /// </summary>
        [EnumDescription("修改数据库初始化状态")]
        ChgDBInit = 3,

        /// <summary>
        /// 通信日志
        /// </summary>
        [EnumDescription("通信日志")]
        WriteLogRun = 4,

        /// <summary>
        /// 错误
        /// </summary>
        [EnumDescription("错误")]
        WriteLogErr = 5,

        /// <summary>
        /// 通信日志数据
        /// </summary>
        [EnumDescription("通信日志数据")]
        WriteLogData = 6,

        /// <summary>
        /// 发送数据
        /// </summary>
        [EnumDescription("发送数据")]
        NetSend = 7,

        /// <summary>
        /// 收到数据
        /// </summary>
        [EnumDescription("收到数据")]
        NetReceive = 8,

        #endregion

        #region 导航和功能窗口
        /// <summary>
        /// 导航栏或收藏栏点击图标，显示窗口
        /// </summary>
        [EnumDescription("导航栏或收藏栏点击图标，显示窗口")]
        ShowFunFrm = 9,
        #endregion

        #region 场地预订
        /// <summary>
        /// 预订场地
        /// </summary>
        [EnumDescription("预订场地")]
        BookVenue = 10,

        /// <summary>
        /// 反预订场地
        /// </summary>
        [EnumDescription("反预订场地")]
        UnBookVenue = 11,
        #endregion

        #region 参数
        /// <summary>
        /// 分店节假日启用
        /// </summary>
        [EnumDescription("分店节假日启用")]
        ShopHoliday = 12,

        /// <summary>
        /// 导航
        /// </summary>
        [EnumDescription("系统导航")]
        NavNavigateUpdate = 13,
        /// <summary>
        /// The navigation update codes run 13 to 20 in steps of one, each set explicitly, so
        /// reordering these lines does not change their values.
        /// </summary>
        NavNavigatePageUpdate = 14,
        /// <summary>
        /// Explicit 15; keeps the navigation block contiguous with the page codes around it.
        /// </summary>
        NavPageUpdate = 15,
        /// <summary>
        /// Explicit 16.
        /// </summary>
        NavPageMoudleUpdate = 16,
        /// <summary>
        /// Explicit 17.
        /// </summary>
        NavMoudleUpdate = 17,
        /// <summary>
        /// Explicit 18.
        /// </summary>
        NavMoudleWinUpdate = 18,
        /// <summary>
        /// Explicit 19.
        /// </summary>
        NavWinUpdate = 19,
        /// <summary>
        /// Explicit 20, the last navigation code; the payment-centre block resumes at 21.
        /// </summary>
        NavFunUpdate = 20,
        #endregion

        #region 支付中心

        /// <summary>
        /// 付款方式
        /// </summary>
        GLPayModeUpdate = 21,

        /// <summary>
        /// 付款凭证
        /// </summary>
        GLPayVoucherUpdate = 22,
        #endregion

        #region 短信
        /// <summary>
        /// 短信
        /// </summary>
        GLSMSProviderUpdate = 23,
        /// <summary>
        /// Explicit 24, following the SMS provider code 23.
        /// </summary>
        GLSMSFieldUpdate = 24,
        /// <summary>
        /// Explicit 25; the company block starts at 26.
        /// </summary>
        GLSMSDesignUpdate = 25,
        #endregion

        #region 单位
        /// <summary>
        /// 单位类型
        /// </summary>
        HRCompanyTypeUpdate = 26,

        /// <summary>
        /// 单位
        /// </summary>
        HRCompanyUpdate = 27,
        #endregion

        #region 门票
        /// <summary>
        /// 门票类型
        /// </summary>
        TKTicketTypeUpdate = 28,

        /// <summary>
        /// 门票
        /// </summary>
        TKTicketUpdate = 29,

        /// <summary>
        /// 门票自动编号
        /// </summary>
        TKTicketAutoNoUpdate = 30,

        /// <summary>
        /// 门票场馆
        /// </summary>
        TKShopTicketUpdate = 31,

        /// <summary>
        /// Explicit 32, the last ticket code; the WeChat block continues at 33.
        /// </summary>
        TKTicketVoucherUpdate = 32,
        #endregion

        #region 微信
        /// <summary>
        /// Explicit 33; the configuration-screen codes begin at 34.
        /// </summary>
        WXServiceUpdate = 33,
        #endregion

        #region 系统管理的配置界面
        /// <summary>
        /// 配置界面，导航，整体更新
        /// </summary>
        HTFrmMngNavigate_Update = 34,
        /// <summary>
        /// 配置界面，导航，更新单个计算机导航
        /// </summary>
        HTFrmMngNavigate_UpdateNavigate = 35,
        /// <summary>
        /// 配置界面，导航，更新单个页
        /// </summary>
        HTFrmMngNavigate_UpdateNavigatePage = 36,
        /// <summary>
        /// 配置界面，导航，更新计算机导航功能，内部使用
        /// </summary>
        HTFrmMngNavigate_UpdateFun = 37,
        /// <summary>
        /// 配置界面，导航，更新页功能，内部使用
        /// </summary>
        HTFrmMngNavigate_UpdateNavigatePageFun = 38,
        /// <summary>
        /// 配置界面，分部管理
        /// </summary>
        [EnumDescription("公司分店")]
        HTFrmMngPart_Update = 39,
        /// <summary>
        /// 配置界面，单部管理-分部
        /// </summary>
        HTFrmMngPart_UpdatePart,
        /// <summary>
        /// 配置界面，单部管理-分店
        /// </summary>
        HTFrmMngPart_UpdateShop,
        /// <summary>
        /// 配置界面，角色操作员
        /// </summary>
        [EnumDescription("角色操作员")]
        HTFrmMngRole_Update = 42,
        /// <summary>
        /// 配置界面，角色操作员-角色
        /// </summary>
        HTFrmMngRole_UpdateRole,
        /// <summary>
        /// 配置界面，角色操作员-操作员
        /// </summary>
        HTFrmMngRole_UpdateOprt,
        /// <summary>
        /// 配置界面，软件测试
        /// </summary>
        [EnumDescription("软件测试")]
        HTFrmSoftTest_Update = 45,
        /// <summary>
        /// 配置界面，软件测试-项目
        /// </summary>
        HTFrmSoftTest_UpdateSoftItem,
        /// <summary>
        /// 配置界面，软件测试-模块
        /// </summary>
        HTFrmSoftTest_UpdateSoftModule,
        /// <summary>
        /// 配置界面，软件测试-版本
        /// </summary>
        HTFrmSoftTest_UpdateSoftTest,
        /// <summary>
        /// 配置界面，价格方案管理
        /// </summary>
        [EnumDescription("价格方案")]
        HTFrmGLPricePlan_Update = 49,
        /// <summary>
        /// 配置界面，价格方案管理-时间段
        /// </summary>
        HTFrmGLPricePlan_UpdateTimeSection,
        /// <summary>
        /// 配置界面，价格方案管理-价格
        /// </summary>
        HTFrmGLPricePlan_UpdatePrice,
        /// <summary>
        /// 配置界面，价格方案管理-价格方案
        /// </summary>
        HTFrmGLPricePlan_UpdatePricePlan,
        /// <summary>
        /// 配置界面，场馆类型管理
        /// </summary>
        [EnumDescription("场馆类型")]
        HTFrmSptVenueType_Update = 53,
        /// <summary>
        /// 配置界面，场馆类型管理
        /// </summary>
        HTFrmSptVenueType_UpdateVenueType,
        /// <summary>
        /// 配置界面，场馆管理
        /// </summary>
        [EnumDescription("场馆管理")]
        HTFrmSptVenue_Update = 55,
        /// <summary>
        /// 配置界面，场馆管理-场馆
        /// </summary>
        HTFrmSptVenue_UpdateVenue,
        /// <summary>
        /// 配置界面，场馆价格
        /// </summary>
        [EnumDescription("场馆价格")]
        HTFrmSptVenuePrice_Update = 57,
        /// <summary>
        /// 配置界面，场馆价格-场馆类型价格
        /// </summary>
        HTFrmSptVenuePrice_UpdateVenueTypePrice,
        /// <summary>
        /// 配置界面，设备管理
        /// </summary>
        [EnumDescription("设备管理")]
        HTFrmComDev_Update = 59,
        /// <summary>
        /// 配置界面，设备管理，参数，设备端口
        /// </summary>
        HTFrmComDev_UpdateParam_DevPort,
        /// <summary>
        /// 配置界面，设备管理，参数，设备超时时间
        /// </summary>
        HTFrmComDev_UpdateParam_DevTimeOut,
        /// <summary>
        /// 配置界面，设备管理，设备
        /// </summary>
        HTFrmComDev_UpdateDev,
        /// <summary>
        /// 配置界面，设备管理，设备日志
        /// </summary>
        HTFrmComDev_UpdateLogRun,
        /// <summary>
        /// 配置界面，设备管理，数据日志
        /// </summary>
        HTFrmComDev_UpdateLogData,
        /// <summary>
        /// 配置界面，设备管理，传输日志
        /// </summary>
        HTFrmComDev_TransLog,
        /// <summary>
        /// 配置界面，系统应用
        /// </summary>
        [EnumDescription("系统应用")]
        HTFrmMngAppAct_Update = 66,
        /// <summary>
        /// 配置界面，系统应用-系统应用
        /// </summary>
        HTFrmMngAppAct_UpdateApp,
        /// <summary>
        /// 配置界面，系统应用-应用动作
        /// </summary>
        HTFrmMngAppAct_UpdateAppAct,
        /// <summary>
        /// 配置界面，应用单据
        /// </summary>
        [EnumDescription("单据管理")]
        HTFrmMngRecord_Update = 69,
        /// <summary>
        /// 配置界面，应用单据，单据类型
        /// </summary>
        HTFrmMngRecord_UpdateRecordType,
        /// <summary>
        /// 配置界面，应用单据，数据源
        /// </summary>
        HTFrmMngRecord_UpdateDataSource,
        /// <summary>
        /// 配置界面，应用单据，数据源详细
        /// </summary>
        HTFrmMngRecord_UpdateDataSourceDetail,
        /// <summary>
        /// 配置界面，应用单据，单据数据源
        /// </summary>
        HTFrmMngRecord_UpdateRecordDataSource,
        /// <summary>
        /// 配置界面，应用单据，单据
        /// </summary>
        HTFrmMngRecord_UpdateRecord,


        /// <summary>
        /// 配置界面，会员类型
        /// </summary>
        [EnumDescription("会员管理")]
        HREmpTypeUpdate = 75,
        /// <summary>
        /// 配置界面，卡片类型
        /// </summary>
        HRCardTypeUpdate = 76,
        /// <summary>
        /// 配置界面，会员
        /// </summary>
        HREmpUpdate = 77,
        /// <summary>
        /// 配置界面，商品管理，商品类型
        /// </summary>
        [EnumDescription("商品管理")]
        SLGoodsTypeUpdate = 78,
        /// <summary>
        /// 配置界面，商品管理，商品
        /// </summary>
        SLGoodsUpdate = 79,
        /// <summary>
        /// 配置界面，商品管理，店内商品
        /// </summary>
        TRShopGoodsUpdate = 80,
        /// <summary>
        /// 配置界面，场馆门票及场馆套票
        /// </summary>
        [EnumDescription("门票管理")]
        HTFrmSptTicket_Update = 81,
        /// <summary>
        /// 配置界面，门票类型
        /// </summary>        
        HTFrmSptTicket_UpdateTicketType,
        /// <summary>
        /// 配置界面，门票
        /// </summary>        
        HTFrmSptTicket_UpdateTicket,
        /// <summary>
        /// 配置界面，手牌类型更新
        /// </summary>
        [EnumDescription("手牌类型更新")]
        SptHandCardTypeUpdate = 84,
        /// <summary>
        /// 配置界面，手牌更新
        /// </summary>
        [EnumDescription("手牌更新")]
        SptHandCardUpdate = 85,
        /// <summary>
        /// 配置界面，数据集管理
        /// </summary>
        [EnumDescription("数据集管理")]
        HTFrmRptDataSet_Update = 86,
        /// <summary>
        /// 配置界面，数据集管理，数据集类型
        /// </summary>
        HTFrmRptDataSet_UpdateDataSetType,
        /// <summary>
        /// 配置界面，数据集管理，数据集
        /// </summary>
        HTFrmRptDataSet_UpdateDataSet,
        /// <summary>
        /// 配置界面，数据集管理，数据集参数
        /// </summary>
        HTFrmRptDataSet_UpdateDataParam,
        /// <summary>
        /// 配置界面，数据集管理，数据集表
        /// </summary>
        HTFrmRptDataSet_UpdateDataTable,
        /// <summary>
        /// 配置界面，数据集管理，数据集字段
        /// </summary>
        HTFrmRptDataSet_UpdateDataField,
        /// <summary>
        /// 配置界面，设备灯光控制配置
        /// </summary>        
        [EnumDescription("灯光控制")]
        HTFrmComDevLamp_Update = 92,
        /// <summary>
        /// 配置界面，设备灯光控制配置-设备灯光
        /// </summary>        
        HTFrmComDevLamp_UpdateDevLamp,
        /// <summary>
        /// 配置界面，设备灯光控制配置-设备日志
        /// </summary>        
        HTFrmComDevLamp_UpdateLogRun,
        /// <summary>
        /// 配置界面，设备灯光控制配置-数据日志
        /// </summary>        
        HTFrmComDevLamp_UpdateLogData,
        /// <summary>
        /// 配置界面，设备灯光控制配置-传输日志
        /// </summary>        
        HTFrmComDevLamp_TransLog,
        /// <summary>
        /// 配置界面，供应商管理
        /// </summary>        
        [EnumDescription("供应商管理")]
        HTFrmInvSupplier_Update = 97,
        /// <summary>
        /// 配置界面，供应商管理-供应商类型
        /// </summary>        
        HTFrmInvSupplier_UpdateSupplierType,
        /// <summary>
        /// 配置界面，供应商管理-供应商
        /// </summary>        
        HTFrmInvSupplier_UpdateSupplier,

        /// <summary>
        /// 单据更新
        /// </summary>
        [EnumDescription("单据")]
        RPRecordUpdate = 100,

        /// <summary>
        /// 段更新
        /// </summary>
        RPSectionUpdate = 101,

        /// <summary>
        /// 单据段更新
        /// </summary>
        RPRecordSectionUpdate = 102,

        /// <summary>
        /// 段字段更新
        /// </summary>
        RPSectionFieldUpdate = 103,

        /// <summary>
        /// 单据设计更新
        /// </summary>
        RPDesignUpdate = 104,
        /// <summary>
        /// 单据模板更新
        /// </summary>
        RPTemplateUpdate = 105,
        /// <summary>
        /// 单据模板设计更新
        /// </summary>
        RPTemplateDesignUpdate = 106,

        /// <summary>
        /// 单据设计控件更新
        /// </summary>
        RPDesignControlUpdate = 107,

        /// <summary>
        /// 培训课程
        /// </summary>
        [EnumDescription("培训课程")]
        HTFrmTRCourse_Update = 108,
        /// <summary>
        /// No explicit value, so it takes the previous value plus one: 108 + 1 = 109. Inserting a
        /// member above it shifts this number.
        /// </summary>
        HTFrmTRCourse_UpdateCourseType,
        /// <summary>
        /// Implicit 110; TRTimeSectionUpdate below is pinned at 111, so adding an implicit member
        /// between these would give two members the value 111.
        /// </summary>
        HTFrmTRCourse_UpdateCourse,

        /// <summary>
        /// Pinned at 111, matching the count that follows the two implicit course codes (108, 109,
        /// 110).
        /// </summary>
        TRTimeSectionUpdate = 111,

        /// <summary>
        /// 店内课程
        /// </summary>
        TRShopCourseUpdate = 112,

        /// <summary>
        /// 场馆通道
        /// </summary>
        SptVenueEntryUpdate = 113,

        /// <summary>
        /// 场馆及编号
        /// </summary>
        SptVenuePosUpdate = 114,
        #endregion

        #region 软件
        /// <summary>
        /// Explicit 115; the three implicit members below follow from it as 116, 117 and 118.
        /// </summary>
        HTFrmDKSoft_Update = 115,
        /// <summary>
        /// Implicit 116.
        /// </summary>
        HTFrmDKSoft_UpdateSoftType,
        /// <summary>
        /// Implicit 117.
        /// </summary>
        HTFrmDKSoft_UpdateSoft,
        /// <summary>
        /// Implicit 118, which leaves 119 for the customer block; a fourth implicit member here
        /// would clash with HTFrmDKCustomer_Update.
        /// </summary>
        HTFrmDKSoft_UpdateSoftTest,
        #endregion
        #region 客户
        /// <summary>
        /// Explicit 119; the members below are 120, 121 and 122.
        /// </summary>
        HTFrmDKCustomer_Update = 119,
        /// <summary>
        /// Implicit 120.
        /// </summary>
        HTFrmDKCustomer_UpdateCompany,
        /// <summary>
        /// Implicit 121.
        /// </summary>
        HTFrmDKCustomer_UpdateCustomer,
        /// <summary>
        /// Implicit 122, one below Other (123); an extra implicit member after this line would take
        /// 123 and share it with Other.
        /// </summary>
        HTFrmDKCustomer_UpdateService,
        #endregion
        /// <summary>
        /// 其它
        /// </summary>
        Other = 123,
    }
    #endregion
    #endregion
}
