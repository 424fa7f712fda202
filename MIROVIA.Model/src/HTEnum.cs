/*
 * Defines the coded values the model stores and compares as integers: parameter classes, keys and
 * positions; payment modes; query field types, operators and sort orders; print and record types;
 * statuses and event types for rows, venues, tickets, cards, members, bills and stock; and the
 * HTUpdateCode numbers that windows send to one another. Each primary member has an explicit
 * number, usually a multiple of ten within its enum, and an EnumDescription label. Most enums also
 * add names assigned from a primary member by name, so those names share its number and repeat its
 * label text. Because several names can stand for one number, ToString on a stored integer may
 * return any of them, and a switch can list only one name per number. There are no methods and no
 * state; changing a primary member's number also moves every alias built from it.
 */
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
        /// <summary>
        /// AppVer is assigned from HTS6 by name, so it is 20 and follows HTS6 if that number
        /// changes. AppVer, HTS6 and V20 all hold 20, so ToString on a stored 20 may return any of
        /// the three names.
        /// </summary>
        [EnumDescription("博远S6")]
        AppVer = HTS6,
        /// <summary>
        /// V10 is 10 through DB, so a version row holding 10 compares equal to both DB and V10. A
        /// switch over HTVerType can use only one of the two as a case label, because duplicate
        /// constant labels do not compile.
        /// </summary>
        [EnumDescription("数据库")]
        V10 = DB,
        /// <summary>
        /// V20 gives HTVerType a third name for 20, after HTS6 and AppVer. The enum still has only
        /// three distinct numbers: 10, 20 and 20101. Enum.GetValues returns one entry per name, so
        /// it yields 20 three times.
        /// </summary>
        [EnumDescription("博远S6")]
        V20 = HTS6,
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
        /// <summary>
        /// From AppConfig on, the class values run from 161 to 194, one apart and each written out.
        /// They are separate classes, not aliases. Nothing uses 62 through 160, so these do not
        /// continue from Other (61), and a new class in this run should take 195.
        /// </summary>
        [EnumDescription("AppConfig")]
        AppConfig = 161,
        /// <summary>
        /// AppSet is 162, a class of its own. It shares no number with AppConfig (161), although
        /// both names concern application settings.
        /// </summary>
        [EnumDescription("AppSet")]
        AppSet = 162,
        /// <summary>
        /// Common is 163 and is not Sys (10). A parameter filed under 163 fails any comparison with
        /// Sys, so the two groups of system-wide settings stay apart by number.
        /// </summary>
        [EnumDescription("Common")]
        Common = 163,
        /// <summary>
        /// FrmOpengIntervalMinuteClass is 164. Enum.Parse finds it only from this exact spelling,
        /// and the key of the same stem in HTParamKey is unrelated in number.
        /// </summary>
        [EnumDescription("FrmOpengIntervalMinuteClass")]
        FrmOpengIntervalMinuteClass = 164,
        [EnumDescription("GL")]
        GL = 165,
        /// <summary>
        /// HREmpType is 166 and is separate from EmpType (50), whose description is 会员参数. A
        /// parameter saved under one class is not read back under the other.
        /// </summary>
        [EnumDescription("HREmpType")]
        HREmpType = 166,
        /// <summary>
        /// HT系统 is 167. C# accepts Chinese letters in identifiers, and ToString returns the name
        /// exactly as written here, so any text built from the name carries these characters.
        /// </summary>
        [EnumDescription("HT系统")]
        HT系统 = 167,
        /// <summary>
        /// HolidayConfig is 168, a parameter class. The holiday entries in HTParamKey belong to a
        /// different enum, so their numbers do not compare with this one without a cast.
        /// </summary>
        [EnumDescription("HolidayConfig")]
        HolidayConfig = 168,
        [EnumDescription("Main")]
        Main = 169,
        [EnumDescription("MngSet")]
        MngSet = 170,
        /// <summary>
        /// PartLimit is 171, distinct from Part (60). A parameter stored as a part limit is never
        /// grouped with the part parameters by number.
        /// </summary>
        [EnumDescription("PartLimit")]
        PartLimit = 171,
        /// <summary>
        /// Public_Base is 172. The underscore is part of the name for Parse and ToString, so
        /// "PublicBase" would not match.
        /// </summary>
        [EnumDescription("Public_Base")]
        Public_Base = 172,
        [EnumDescription("RepMgr")]
        RepMgr = 173,
        /// <summary>
        /// SYS (174) differs from Sys (10) only in letter case. C# names are case-sensitive, so
        /// both exist with different numbers. A case-insensitive Enum.Parse of "sys" has two
        /// candidates, so the case-sensitive overload is the one that picks a definite member.
        /// </summary>
        [EnumDescription("SYS")]
        SYS = 174,
        /// <summary>
        /// SYS_PARAM is 175, a third system-sounding class, distinct from both Sys (10) and SYS
        /// (174).
        /// </summary>
        [EnumDescription("SYS_PARAM")]
        SYS_PARAM = 175,
        [EnumDescription("ShopTicket")]
        ShopTicket = 176,
        /// <summary>
        /// SptShop is 177 and is not Shop (30). Shop-level parameters filed under the two classes
        /// do not mix.
        /// </summary>
        [EnumDescription("SptShop")]
        SptShop = 177,
        [EnumDescription("WinProject")]
        WinProject = 178,
        [EnumDescription("app_POS")]
        app_POS = 179,
        [EnumDescription("pcDaoSet")]
        pcDaoSet = 180,
        /// <summary>
        /// pcVenuetype is 181, apart from VenueType (40); the lower-case "t" is part of the name.
        /// </summary>
        [EnumDescription("pcVenuetype")]
        pcVenuetype = 181,
        [EnumDescription("上课场馆参数")]
        上课场馆参数 = 182,
        [EnumDescription("停车场参数")]
        停车场参数 = 183,
        /// <summary>
        /// 分店 is 184, while Shop (30) carries the description 分店参数. Despite the similar text, they
        /// are two separate classes.
        /// </summary>
        [EnumDescription("分店")]
        分店 = 184,
        [EnumDescription("单店")]
        单店 = 185,
        [EnumDescription("参数")]
        参数 = 186,
        [EnumDescription("场馆")]
        场馆 = 187,
        [EnumDescription("手牌管理")]
        手牌管理 = 188,
        [EnumDescription("授权控制")]
        授权控制 = 189,
        /// <summary>
        /// 本机参数 is 190, and its description text equals that of Local (20). A lookup that maps
        /// description text back to a member finds two members, so the text alone does not identify
        /// the class.
        /// </summary>
        [EnumDescription("本机参数")]
        本机参数 = 190,
        [EnumDescription("自定义")]
        自定义 = 191,
        [EnumDescription("软件")]
        软件 = 192,
        [EnumDescription("门店")]
        门店 = 193,
        /// <summary>
        /// 门店课程权限 is 194, the end of the run. A new class should be written as 195; an unnumbered
        /// member here would also get 195 from the previous-plus-one rule, but that value would
        /// shift whenever a line above it moves.
        /// </summary>
        [EnumDescription("门店课程权限")]
        门店课程权限 = 194,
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
        /// <summary>
        /// From AllTicket on, the keys run from 83 to 150, one apart and each written out. They are
        /// separate keys, so AllTicket (83) and IsAllTicket (51) hold different settings even where
        /// their meanings look alike.
        /// </summary>
        [EnumDescription("AllTicket")]
        AllTicket = 83,
        /// <summary>
        /// EmpTypeCanBackMoney is 84, not CanBackMoney (77). A value saved under one key is not
        /// found by reading the other.
        /// </summary>
        [EnumDescription("EmpTypeCanBackMoney")]
        EmpTypeCanBackMoney = 84,
        /// <summary>
        /// EmpTypeCanDelPoint is 85, separate from CanDelPoint (78), in the same way as the refund
        /// pair just above.
        /// </summary>
        [EnumDescription("EmpTypeCanDelPoint")]
        EmpTypeCanDelPoint = 85,
        /// <summary>
        /// Friday is 86. Together with FridayIsHoliday (87), IsHolidayFriday (10), IsFriday (90),
        /// 周五是否节假日 (121) and 是否周五休假 (140), there are six Friday-related keys, each stored under its
        /// own number.
        /// </summary>
        [EnumDescription("Friday")]
        Friday = 86,
        /// <summary>
        /// FridayIsHoliday is 87. Saturday and Sunday follow the same pattern: 96/97 and 103/104.
        /// </summary>
        [EnumDescription("FridayIsHoliday")]
        FridayIsHoliday = 87,
        /// <summary>
        /// FrmOpengIntervalMinute is 88. It matches the class name FrmOpengIntervalMinuteClass (164
        /// in HTParamClass) by stem only; the two enums number independently.
        /// </summary>
        [EnumDescription("FrmOpengIntervalMinute")]
        FrmOpengIntervalMinute = 88,
        /// <summary>
        /// GetLocalNavigate is 89. It is separate from LocalNavigate (13) and from 本机默认导航 (144),
        /// and those two share one description text.
        /// </summary>
        [EnumDescription("GetLocalNavigate")]
        GetLocalNavigate = 89,
        [EnumDescription("IsFriday")]
        IsFriday = 90,
        /// <summary>
        /// IsHoliday is 91, a single key of its own. Its number is not derived from any of the
        /// weekday holiday keys.
        /// </summary>
        [EnumDescription("IsHoliday")]
        IsHoliday = 91,
        [EnumDescription("IsSaturday")]
        IsSaturday = 92,
        [EnumDescription("IsSunDay")]
        IsSunDay = 93,
        [EnumDescription("IsSuperShopOper")]
        IsSuperShopOper = 94,
        /// <summary>
        /// Public_Base_WXEmpType is 95, while WXEmpType is 33. The prefix repeats the class name
        /// Public_Base (172 in HTParamClass), but no code here ties the two numbers together.
        /// </summary>
        [EnumDescription("Public_Base_WXEmpType")]
        Public_Base_WXEmpType = 95,
        [EnumDescription("Saturday")]
        Saturday = 96,
        [EnumDescription("SaturdayIsHoliday")]
        SaturdayIsHoliday = 97,
        /// <summary>
        /// ScopeType is 98. It is distinct from VenueScopeType (41), GoodsScopeType (44),
        /// TicketScopeType (52), CourseScopeType (55) and SptShopScopeType (102).
        /// </summary>
        [EnumDescription("ScopeType")]
        ScopeType = 98,
        /// <summary>
        /// SellPriceType is 99. It stands apart from GoodsSellPriceType (45), 商品售卖价格类型 (124) and
        /// 商品销售价格方式 (126), so four keys can each hold a price-type setting.
        /// </summary>
        [EnumDescription("SellPriceType")]
        SellPriceType = 99,
        /// <summary>
        /// SptShopIsAllVenue is 100, distinct from IsAllVenue (40). SptShopIsVenueActive just below
        /// is 101, distinct from IsVenueActive (39).
        /// </summary>
        [EnumDescription("SptShopIsAllVenue")]
        SptShopIsAllVenue = 100,
        [EnumDescription("SptShopIsVenueActive")]
        SptShopIsVenueActive = 101,
        [EnumDescription("SptShopScopeType")]
        SptShopScopeType = 102,
        [EnumDescription("Sunday")]
        Sunday = 103,
        [EnumDescription("SundayIsHoliday")]
        SundayIsHoliday = 104,
        [EnumDescription("TicketActive")]
        TicketActive = 105,
        /// <summary>
        /// VenueStatusColorBookTurn is 106, outside the contiguous colour block from 57 to 67. Code
        /// that walks the colour keys over that range would not reach it.
        /// </summary>
        [EnumDescription("VenueStatusColorBookTurn")]
        VenueStatusColorBookTurn = 106,
        /// <summary>
        /// VenuebillGenerateEmpNum (107) and the four VenuebillGenerate keys after it (108 to 111)
        /// parallel VenueBillEmpNum (72), VenueBillEndTime (69), VenueBillNextDay (70),
        /// VenueBillMinTime (71) and VenueBillStartTime (68), but they take new numbers. Note the
        /// lower-case "bill" in these names when parsing.
        /// </summary>
        [EnumDescription("VenuebillGenerateEmpNum")]
        VenuebillGenerateEmpNum = 107,
        [EnumDescription("VenuebillGenerateEndTime")]
        VenuebillGenerateEndTime = 108,
        [EnumDescription("VenuebillGenerateIsNextDay")]
        VenuebillGenerateIsNextDay = 109,
        [EnumDescription("VenuebillGenerateMinTimeLength")]
        VenuebillGenerateMinTimeLength = 110,
        [EnumDescription("VenuebillGenerateStartTime")]
        VenuebillGenerateStartTime = 111,
        [EnumDescription("WX_EMP_APP_ID")]
        WX_EMP_APP_ID = 112,
        /// <summary>
        /// gbIsSSPay is 113. It has no older counterpart among the keys before 83; SSPayType (27)
        /// is a separate key.
        /// </summary>
        [EnumDescription("gbIsSSPay")]
        gbIsSSPay = 113,
        /// <summary>
        /// gsSSPayID is 114, while SSPayID is 28. The two keys hold separately stored values for
        /// the same kind of setting.
        /// </summary>
        [EnumDescription("gsSSPayID")]
        gsSSPayID = 114,
        /// <summary>
        /// gsSSPayKey is 115, next to SSPayKey (29); the same separation applies as for the ID pair
        /// above.
        /// </summary>
        [EnumDescription("gsSSPayKey")]
        gsSSPayKey = 115,
        /// <summary>
        /// 上课签到后场馆可签到时长 is 116. It parallels TRTrainRegInVenueTime (49) in meaning but is its own
        /// key with its own stored value.
        /// </summary>
        [EnumDescription("上课签到后场馆可签到时长")]
        上课签到后场馆可签到时长 = 116,
        /// <summary>
        /// 允许会员超卡 is 117, beside IsAllowEmpMoreCard (25). Likewise, 警告会员超卡 (145) sits beside
        /// IsWarnEmpMoreCard (26).
        /// </summary>
        [EnumDescription("允许会员超卡")]
        允许会员超卡 = 117,
        [EnumDescription("决定微信售票的票")]
        决定微信售票的票 = 118,
        [EnumDescription("决定微信录入企业账户的票")]
        决定微信录入企业账户的票 = 119,
        /// <summary>
        /// 刷新SQL库存时间 is 120, a separate key from SLGoodsSellRefreshStorageTime (46).
        /// </summary>
        [EnumDescription("刷新SQL库存时间")]
        刷新SQL库存时间 = 120,
        /// <summary>
        /// 周五是否节假日 is 121. The weekday keys from 121 to 123 run Friday, Saturday, Sunday, and so do
        /// the keys from 140 to 142.
        /// </summary>
        [EnumDescription("周五是否节假日")]
        周五是否节假日 = 121,
        [EnumDescription("周六是否节假日")]
        周六是否节假日 = 122,
        [EnumDescription("周日是否节假日")]
        周日是否节假日 = 123,
        [EnumDescription("商品售卖价格类型")]
        商品售卖价格类型 = 124,
        [EnumDescription("商品授权类型")]
        商品授权类型 = 125,
        [EnumDescription("商品销售价格方式")]
        商品销售价格方式 = 126,
        /// <summary>
        /// 场馆营业单场馆列宽 is 127, the first of seven venue-bill layout and timing keys that run to 133.
        /// Each is separate from the older keys VenueBillVenueWidth (2) through
        /// VenueBillTimeoutTime (8).
        /// </summary>
        [EnumDescription("场馆营业单场馆列宽")]
        场馆营业单场馆列宽 = 127,
        [EnumDescription("场馆营业单场馆刷新时间")]
        场馆营业单场馆刷新时间 = 128,
        [EnumDescription("场馆营业单场馆字体大小")]
        场馆营业单场馆字体大小 = 129,
        [EnumDescription("场馆营业单场馆强制退计时时间")]
        场馆营业单场馆强制退计时时间 = 130,
        [EnumDescription("场馆营业单场馆行高")]
        场馆营业单场馆行高 = 131,
        [EnumDescription("场馆营业单场馆警告时间")]
        场馆营业单场馆警告时间 = 132,
        [EnumDescription("场馆营业单场馆超时时间")]
        场馆营业单场馆超时时间 = 133,
        /// <summary>
        /// 开启鼠标单击添加商品 is 134, a separate key from SLGoodsSellClickAddGoods (47).
        /// </summary>
        [EnumDescription("开启鼠标单击添加商品")]
        开启鼠标单击添加商品 = 134,
        [EnumDescription("手牌管理_L后台租赁自动计时计费")]
        手牌管理_L后台租赁自动计时计费 = 135,
        [EnumDescription("授权商品范围类型")]
        授权商品范围类型 = 136,
        [EnumDescription("是否启用休假参数")]
        是否启用休假参数 = 137,
        [EnumDescription("是否启用商品")]
        是否启用商品 = 138,
        [EnumDescription("是否启用商品营业")]
        是否启用商品营业 = 139,
        [EnumDescription("是否周五休假")]
        是否周五休假 = 140,
        [EnumDescription("是否周六休假")]
        是否周六休假 = 141,
        [EnumDescription("是否周日休假")]
        是否周日休假 = 142,
        [EnumDescription("是否授权全部商品")]
        是否授权全部商品 = 143,
        /// <summary>
        /// 本机默认导航 is 144 and shares its description text with LocalNavigate (13). A reverse lookup
        /// by text returns two members with different numbers.
        /// </summary>
        [EnumDescription("本机默认导航")]
        本机默认导航 = 144,
        [EnumDescription("警告会员超卡")]
        警告会员超卡 = 145,
        /// <summary>
        /// 设备售票时的套票规则 is 146, beside DevSellTicket (34). The next key, 147, sits beside
        /// DevCompanyTicket (35).
        /// </summary>
        [EnumDescription("设备售票时的套票规则")]
        设备售票时的套票规则 = 146,
        [EnumDescription("设备录入企业账户时的套票规则")]
        设备录入企业账户时的套票规则 = 147,
        /// <summary>
        /// 门店课程_授权全部课程类型 is 148, the first of the last three keys (148 to 150), which parallel
        /// IsAllCourse (54), CourseScopeType (55) and IsCourseActive (53).
        /// </summary>
        [EnumDescription("门店课程_授权全部课程类型")]
        门店课程_授权全部课程类型 = 148,
        [EnumDescription("门店课程_授权方式")]
        门店课程_授权方式 = 149,
        /// <summary>
        /// 门店课程_课程是否处于营业状态 is 150, the highest key. The next key needs 151, because reusing any
        /// number from 0 to 150 would merge it with an existing key.
        /// </summary>
        [EnumDescription("门店课程_课程是否处于营业状态")]
        门店课程_课程是否处于营业状态 = 150,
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
        /// <summary>
        /// BSBook is 41, one above Local (40), while the other positions step by ten. A new
        /// position placed after Local cannot take 41.
        /// </summary>
        [EnumDescription("BSBook")]
        BSBook = 41,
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
        /// <summary>
        /// AliPayOuter gets 61 from SSPay, not 66 from AliPay. A payment stored with AliPayOuter
        /// compares equal to SSPay and not to AliPay.
        /// </summary>
        [EnumDescription("移动支付-SS")]
        AliPayOuter = SSPay,
        /// <summary>
        /// Bank is 20 through BankCard, the same as PayModeType_BankCard and 银行卡 below.
        /// </summary>
        [EnumDescription("银行卡")]
        Bank = BankCard,
        /// <summary>
        /// CashOuter resolves to 60 (SSApiPay). It is therefore neither Money (10) nor any of the
        /// names that resolve to 10.
        /// </summary>
        [EnumDescription("移动支付-SSApi")]
        CashOuter = SSApiPay,
        /// <summary>
        /// Emp is 30 through EmpCard. So are PayModeType_EmpCard, 会员卡, 员工卡 and 预存入款.
        /// </summary>
        [EnumDescription("会员卡")]
        Emp = EmpCard,
        /// <summary>
        /// Free resolves to Money (10). A payment written with Free is stored as 10 and reads back
        /// as cash, with nothing in the number to mark it as free.
        /// </summary>
        [EnumDescription("现金")]
        Free = Money,
        /// <summary>
        /// NetPayment is 60. So are Online, Scan, 前台支付, 网络支付, 银行刷卡, iPaySSPay and CashOuter, which
        /// gives SSApiPay the most names in this enum.
        /// </summary>
        [EnumDescription("移动支付-SSApi")]
        NetPayment = SSApiPay,
        [EnumDescription("移动支付-SSApi")]
        Online = SSApiPay,
        /// <summary>
        /// PayModeType_BankCard is 20. The three PayModeType_ names repeat only the primary numbers
        /// 20, 30 and 10.
        /// </summary>
        [EnumDescription("银行卡")]
        PayModeType_BankCard = BankCard,
        [EnumDescription("会员卡")]
        PayModeType_EmpCard = EmpCard,
        [EnumDescription("现金")]
        PayModeType_Money = Money,
        [EnumDescription("移动支付-SSApi")]
        Scan = SSApiPay,
        /// <summary>
        /// WeChat and Wechat (65) differ only by case. Both are legal and equal, so either can be
        /// written, but only one can label a switch case.
        /// </summary>
        [EnumDescription("微信支付")]
        WeChat = TenPay,
        [EnumDescription("移动支付-SS")]
        Web = SSPay,
        [EnumDescription("微信支付")]
        Wechat = TenPay,
        /// <summary>
        /// eWeChatPay is 65, as are 微信 and 支付微信 below. TenPay therefore has five extra names.
        /// </summary>
        [EnumDescription("微信支付")]
        eWeChatPay = TenPay,
        /// <summary>
        /// iPaySSAppPay is 61 (SSPay), while iPaySSPay just below is 60 (SSApiPay). The names look
        /// alike but reach different numbers.
        /// </summary>
        [EnumDescription("移动支付-SS")]
        iPaySSAppPay = SSPay,
        [EnumDescription("移动支付-SSApi")]
        iPaySSPay = SSApiPay,
        /// <summary>
        /// 丰付 is SSPay's 61, the same number as Web, AliPayOuter and iPaySSAppPay.
        /// </summary>
        [EnumDescription("移动支付-SS")]
        丰付 = SSPay,
        [EnumDescription("会员卡")]
        会员卡 = EmpCard,
        [EnumDescription("移动支付-SSApi")]
        前台支付 = SSApiPay,
        /// <summary>
        /// 员工卡 is 30, like 会员卡 and 预存入款. HTPayModeType gives staff cards no number of their own.
        /// </summary>
        [EnumDescription("会员卡")]
        员工卡 = EmpCard,
        /// <summary>
        /// 外部凭证 is Voucher's 40 and is Voucher's only extra name.
        /// </summary>
        [EnumDescription("凭证")]
        外部凭证 = Voucher,
        [EnumDescription("微信支付")]
        微信 = TenPay,
        /// <summary>
        /// 支付宝 is the only alias of AliPay (66).
        /// </summary>
        [EnumDescription("支付宝支付")]
        支付宝 = AliPay,
        [EnumDescription("微信支付")]
        支付微信 = TenPay,
        /// <summary>
        /// 特殊支付, like Free and 现金, resolves to 10.
        /// </summary>
        [EnumDescription("现金")]
        特殊支付 = Money,
        [EnumDescription("现金")]
        现金 = Money,
        [EnumDescription("移动支付-SSApi")]
        网络支付 = SSApiPay,
        /// <summary>
        /// 银行刷卡 is 60 (SSApiPay), not 20 like 银行卡 just below it. The two names begin with the same
        /// characters but hold different numbers.
        /// </summary>
        [EnumDescription("移动支付-SSApi")]
        银行刷卡 = SSApiPay,
        [EnumDescription("银行卡")]
        银行卡 = BankCard,
        /// <summary>
        /// 预存入款 closes the list on 30. Every alias lands on one of eight primary numbers (10, 20,
        /// 30, 40, 60, 61, 65, 66); Coupon (99) has none.
        /// </summary>
        [EnumDescription("会员卡")]
        预存入款 = EmpCard,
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
        /// <summary>
        /// Bool is 50 and is the only other name for BOOL; the two differ only by case.
        /// </summary>
        [EnumDescription("布尔型")]
        Bool = BOOL,
        /// <summary>
        /// CHAR is 30, so fixed-length character fields are queried as 字符型, the same as Varchar.
        /// </summary>
        [EnumDescription("字符型")]
        CHAR = Varchar,
        [EnumDescription("字符型")]
        Char = Varchar,
        [EnumDescription("字符型")]
        Code = Varchar,
        /// <summary>
        /// Inside this enum, the simple name DateTime in an initializer binds to the member
        /// DateTime (40), not to System.DateTime. That is why DATE and the other time names resolve
        /// to 40.
        /// </summary>
        [EnumDescription("时间型")]
        DATE = DateTime,
        [EnumDescription("时间型")]
        DATETIME = DateTime,
        /// <summary>
        /// DECIMAL is 20. Within this enum, Decimal names the member rather than System.Decimal.
        /// </summary>
        [EnumDescription("小数型")]
        DECIMAL = Decimal,
        [EnumDescription("时间型")]
        Date = DateTime,
        [EnumDescription("时间型")]
        DateTimeType = DateTime,
        [EnumDescription("时间型")]
        Datetime = DateTime,
        /// <summary>
        /// Enum resolves to 20 through Decimal, so a field described as Enum is queried as 小数型
        /// rather than 数字型 (10).
        /// </summary>
        [EnumDescription("小数型")]
        Enum = Decimal,
        /// <summary>
        /// ForeignType is 30, so foreign-key fields are compared as character data.
        /// </summary>
        [EnumDescription("字符型")]
        ForeignType = Varchar,
        /// <summary>
        /// GUID is 30, as is Guid below, so a condition on an identifier column is handled as 字符型.
        /// </summary>
        [EnumDescription("字符型")]
        GUID = Varchar,
        [EnumDescription("字符型")]
        Guid = Varchar,
        [EnumDescription("时间型")]
        HTDateTime = DateTime,
        [EnumDescription("数字型")]
        HTInt = Int,
        [EnumDescription("时间型")]
        HTQueryFieldTypeDateTime = DateTime,
        [EnumDescription("数字型")]
        HTQueryFieldTypeInt = Int,
        [EnumDescription("字符型")]
        HTQueryFieldTypeString = Varchar,
        [EnumDescription("字符型")]
        HTVarChar = Varchar,
        /// <summary>
        /// INT is 10, as are INTEGER, HTInt, HTQueryFieldTypeInt, ftInt, stInt and Status. All
        /// resolve to Int.
        /// </summary>
        [EnumDescription("数字型")]
        INT = Int,
        [EnumDescription("数字型")]
        INTEGER = Int,
        [EnumDescription("字符型")]
        NVarChar = Varchar,
        [EnumDescription("字符型")]
        NVarchar = Varchar,
        /// <summary>
        /// Numeric resolves to Decimal's 20, as do DECIMAL, Enum, QFT_Enum and QFT_NUMBER.
        /// </summary>
        [EnumDescription("小数型")]
        Numeric = Decimal,
        [EnumDescription("时间型")]
        QFT_DATE = DateTime,
        [EnumDescription("时间型")]
        QFT_DateTime = DateTime,
        [EnumDescription("小数型")]
        QFT_Enum = Decimal,
        /// <summary>
        /// QFT_NUMBER is 20 (Decimal), not Int's 10. A numeric field described this way is queried
        /// as 小数型.
        /// </summary>
        [EnumDescription("小数型")]
        QFT_NUMBER = Decimal,
        [EnumDescription("字符型")]
        QFT_STRING = Varchar,
        [EnumDescription("字符型")]
        QFT_String = Varchar,
        [EnumDescription("字符型")]
        STRING = Varchar,
        /// <summary>
        /// Status resolves to 10, so status columns are queried as 数字型.
        /// </summary>
        [EnumDescription("数字型")]
        Status = Int,
        [EnumDescription("字符型")]
        String = Varchar,
        [EnumDescription("字符型")]
        StringType = Varchar,
        /// <summary>
        /// TEXT and Text are 30. No long-text type exists, so they are treated like Varchar.
        /// </summary>
        [EnumDescription("字符型")]
        TEXT = Varchar,
        /// <summary>
        /// TIME and Time are 40. No separate time-only type exists, so a time field uses the
        /// date-time handling.
        /// </summary>
        [EnumDescription("时间型")]
        TIME = DateTime,
        [EnumDescription("字符型")]
        Text = Varchar,
        [EnumDescription("时间型")]
        Time = DateTime,
        [EnumDescription("字符型")]
        VarChar = Varchar,
        [EnumDescription("时间型")]
        ftDate = DateTime,
        [EnumDescription("时间型")]
        ftDateTime = DateTime,
        [EnumDescription("数字型")]
        ftInt = Int,
        [EnumDescription("字符型")]
        ftString = Varchar,
        [EnumDescription("时间型")]
        stDate = DateTime,
        [EnumDescription("数字型")]
        stInt = Int,
        /// <summary>
        /// stString (30) is the last name. Counting every alias, HTQueryFieldType still has only
        /// five numbers: 10, 20, 30, 40 and 50.
        /// </summary>
        [EnumDescription("字符型")]
        stString = Varchar,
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
        /// <summary>
        /// BAOHAN resolves to Like (41).
        /// </summary>
        [EnumDescription("包含")]
        BAOHAN = Like,
        [EnumDescription("包含")]
        BetweenAnd = Like,
        /// <summary>
        /// Contain, ContainIn and Contains are all 41, one number for every containment spelling.
        /// </summary>
        [EnumDescription("包含")]
        Contain = Like,
        [EnumDescription("包含")]
        ContainIn = Like,
        [EnumDescription("包含")]
        Contains = Like,
        /// <summary>
        /// DAYU is 20 (More, strictly greater).
        /// </summary>
        [EnumDescription("大于")]
        DAYU = More,
        /// <summary>
        /// EQUAL is 11. With Eq, EQ_Equal, EqualChar, EqualTo, FullMatch, equeal, oEqual, 全等 and
        /// 等于, Equal has ten extra names.
        /// </summary>
        [EnumDescription("等于")]
        EQUAL = Equal,
        [EnumDescription("等于")]
        EQ_Equal = Equal,
        /// <summary>
        /// Egt is 21 (MoreEqual); Elt, two lines below, is 32 (LessEqual).
        /// </summary>
        [EnumDescription("大于等于")]
        Egt = MoreEqual,
        [EnumDescription("小于等于")]
        Elt = LessEqual,
        [EnumDescription("等于")]
        Eq = Equal,
        [EnumDescription("等于")]
        EqualChar = Equal,
        [EnumDescription("等于")]
        EqualTo = Equal,
        [EnumDescription("小于等于")]
        ExpLThanEqu = LessEqual,
        [EnumDescription("包含")]
        ExpLike = Like,
        /// <summary>
        /// ExpThan is 20, strict greater-than, not 21.
        /// </summary>
        [EnumDescription("大于")]
        ExpThan = More,
        [EnumDescription("等于")]
        FullMatch = Equal,
        /// <summary>
        /// GE is 21. GE and Ge differ only by case and are equal.
        /// </summary>
        [EnumDescription("大于等于")]
        GE = MoreEqual,
        [EnumDescription("大于等于")]
        GE_GtAndEqual = MoreEqual,
        [EnumDescription("大于等于")]
        GREATERTHANEQUAL = MoreEqual,
        [EnumDescription("大于")]
        GT_Gt = More,
        [EnumDescription("大于等于")]
        Ge = MoreEqual,
        [EnumDescription("大于等于")]
        GreatEqual = MoreEqual,
        [EnumDescription("大于等于")]
        GreatThanEqual = MoreEqual,
        [EnumDescription("大于")]
        Greater = More,
        [EnumDescription("大于等于")]
        GreaterEqual = MoreEqual,
        [EnumDescription("大于等于")]
        GreaterOrEqual = MoreEqual,
        [EnumDescription("大于等于")]
        GreaterOrEquals = MoreEqual,
        /// <summary>
        /// GreaterThan is 20, strict, unlike GreaterThanEqual (21) just below.
        /// </summary>
        [EnumDescription("大于")]
        GreaterThan = More,
        [EnumDescription("大于等于")]
        GreaterThanEqual = MoreEqual,
        [EnumDescription("大于等于")]
        GreaterThanOrEqual = MoreEqual,
        [EnumDescription("大于等于")]
        GreaterThanOrEqualTo = MoreEqual,
        [EnumDescription("大于等于")]
        GreaterThanOrEquel = MoreEqual,
        [EnumDescription("大于等于")]
        HTGreaterEqual = MoreEqual,
        [EnumDescription("小于等于")]
        HTLessEqual = LessEqual,
        [EnumDescription("包含")]
        HTLikeBoth = Like,
        [EnumDescription("包含")]
        In = Like,
        [EnumDescription("包含")]
        Include = Like,
        [EnumDescription("包含")]
        IsContain = Like,
        /// <summary>
        /// LE is 32, as are Le and LE_LtAndEqual.
        /// </summary>
        [EnumDescription("小于等于")]
        LE = LessEqual,
        [EnumDescription("小于等于")]
        LESSTHAN = LessEqual,
        [EnumDescription("小于等于")]
        LE_LtAndEqual = LessEqual,
        [EnumDescription("包含")]
        LIKE = Like,
        /// <summary>
        /// LT_Lt is 31. Together with 小于, it is one of only two extra names for Less.
        /// </summary>
        [EnumDescription("小于")]
        LT_Lt = Less,
        [EnumDescription("小于等于")]
        Le = LessEqual,
        [EnumDescription("小于等于")]
        LessEqu = LessEqual,
        [EnumDescription("小于等于")]
        LessOrEqual = LessEqual,
        [EnumDescription("小于等于")]
        LessOrEquals = LessEqual,
        [EnumDescription("小于等于")]
        LessThan = LessEqual,
        [EnumDescription("小于等于")]
        LessThanEqual = LessEqual,
        [EnumDescription("小于等于")]
        LessThanOrEqual = LessEqual,
        [EnumDescription("小于等于")]
        LessThanOrEqualTo = LessEqual,
        [EnumDescription("小于等于")]
        LessThanOrEquel = LessEqual,
        [EnumDescription("包含")]
        Like2 = Like,
        [EnumDescription("包含")]
        LikeAll = Like,
        [EnumDescription("包含")]
        LikeAny = Like,
        [EnumDescription("大于等于")]
        MoreEqu = MoreEqual,
        [EnumDescription("大于等于")]
        MoreOrEqual = MoreEqual,
        /// <summary>
        /// NE_NotEqual is 12. With noEqual, it is one of two extra names for NotEqual.
        /// </summary>
        [EnumDescription("不等于")]
        NE_NotEqual = NotEqual,
        [EnumDescription("大于等于")]
        Operator_Greater_EqualThan = MoreEqual,
        [EnumDescription("包含")]
        Operator_Include = Like,
        [EnumDescription("小于等于")]
        Operator_Less_EqualThan = LessEqual,
        [EnumDescription("包含")]
        TextIn = Like,
        [EnumDescription("大于等于")]
        ThanOrEqual = MoreEqual,
        [EnumDescription("小于等于")]
        XIAOYU_HUOZHEDENGYU = LessEqual,
        [EnumDescription("等于")]
        equeal = Equal,
        [EnumDescription("大于等于")]
        greateornoLess = MoreEqual,
        [EnumDescription("不等于")]
        noEqual = NotEqual,
        [EnumDescription("小于等于")]
        noGreaterorLess = LessEqual,
        [EnumDescription("等于")]
        oEqual = Equal,
        [EnumDescription("小于等于")]
        oLessEqual = LessEqual,
        /// <summary>
        /// oLikeRight is 41. No separate right-anchored operator number exists, so it behaves as
        /// Like wherever the number is used.
        /// </summary>
        [EnumDescription("包含")]
        oLikeRight = Like,
        [EnumDescription("大于等于")]
        oMoreEqual = MoreEqual,
        [EnumDescription("等于")]
        全等 = Equal,
        [EnumDescription("包含")]
        包含 = Like,
        [EnumDescription("大于等于")]
        大于或等于 = MoreEqual,
        [EnumDescription("大于等于")]
        大于等于 = MoreEqual,
        [EnumDescription("大于等于")]
        大等于 = MoreEqual,
        /// <summary>
        /// 小于 is 31 (Less).
        /// </summary>
        [EnumDescription("小于")]
        小于 = Less,
        [EnumDescription("小于等于")]
        小于或等于 = LessEqual,
        [EnumDescription("小于等于")]
        小于等于 = LessEqual,
        [EnumDescription("小于等于")]
        小等于 = LessEqual,
        /// <summary>
        /// 模糊包含, 模糊查询包含 and 相似于 are all 41.
        /// </summary>
        [EnumDescription("包含")]
        模糊包含 = Like,
        [EnumDescription("包含")]
        模糊查询包含 = Like,
        [EnumDescription("包含")]
        相似于 = Like,
        /// <summary>
        /// 等于 (11) ends the list. All names fall on seven numbers: 11, 12, 20, 21, 31, 32 and 41.
        /// </summary>
        [EnumDescription("等于")]
        等于 = Equal,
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
        /// <summary>
        /// AND is And's 10 and differs only by case, as does the lower-case and further down.
        /// </summary>
        [EnumDescription("并且")]
        AND = And,
        [EnumDescription("或者")]
        AndBothBrackets = Or,
        [EnumDescription("并且")]
        AndHasLeft = And,
        /// <summary>
        /// AndNewGroup is 10. No group or bracket value exists in this enum, so only the And number
        /// is stored.
        /// </summary>
        [EnumDescription("并且")]
        AndNewGroup = And,
        [EnumDescription("或者")]
        AndOr = Or,
        [EnumDescription("并且")]
        HTANDB = And,
        /// <summary>
        /// HTOR is 20.
        /// </summary>
        [EnumDescription("或者")]
        HTOR = Or,
        [EnumDescription("并且")]
        JIESHU = And,
        /// <summary>
        /// NA is 10, as are NONE and None just below, the same number as And. A condition stored
        /// with no relation is read back as And.
        /// </summary>
        [EnumDescription("并且")]
        NA = And,
        [EnumDescription("并且")]
        NONE = And,
        [EnumDescription("并且")]
        None = And,
        [EnumDescription("并且")]
        Normal = And,
        /// <summary>
        /// OR is 20 and differs from Or only by case.
        /// </summary>
        [EnumDescription("或者")]
        OR = Or,
        [EnumDescription("并且")]
        OperatorRelationAnd = And,
        [EnumDescription("或者")]
        OrBracketRight = Or,
        [EnumDescription("或者")]
        OrHasLeft = Or,
        /// <summary>
        /// Relation_And is 10; Relation_Or below is 20.
        /// </summary>
        [EnumDescription("并且")]
        Relation_And = And,
        [EnumDescription("或者")]
        Relation_Or = Or,
        /// <summary>
        /// and is not a reserved word in C#, so it is accepted as a member name. It equals 10.
        /// </summary>
        [EnumDescription("并且")]
        and = And,
        [EnumDescription("并且")]
        orAnd = And,
        [EnumDescription("并且")]
        rAnd = And,
        [EnumDescription("并且")]
        与 = And,
        [EnumDescription("并且")]
        且 = And,
        [EnumDescription("并且")]
        和 = And,
        [EnumDescription("并且")]
        并 = And,
        [EnumDescription("并且")]
        并且 = And,
        /// <summary>
        /// 或 and 或者 are 20, the two Chinese names for Or.
        /// </summary>
        [EnumDescription("或者")]
        或 = Or,
        [EnumDescription("或者")]
        或者 = Or,
        /// <summary>
        /// 无 is 10, the same as None.
        /// </summary>
        [EnumDescription("并且")]
        无 = And,
        [EnumDescription("并且")]
        条件与 = And,
        [EnumDescription("并且")]
        正常 = And,
        /// <summary>
        /// 而且 closes on 10. The whole enum holds only 10 and 20.
        /// </summary>
        [EnumDescription("并且")]
        而且 = And,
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
        /// <summary>
        /// ASC is 10, as is Ascending below.
        /// </summary>
        [EnumDescription("正序")]
        ASC = Asc,
        [EnumDescription("正序")]
        Ascending = Asc,
        /// <summary>
        /// DESC is 20, as are Descend and Descending below.
        /// </summary>
        [EnumDescription("倒序")]
        DESC = Desc,
        [EnumDescription("倒序")]
        Descend = Desc,
        [EnumDescription("倒序")]
        Descending = Desc,
        [EnumDescription("倒序")]
        HTDESC = Desc,
        [EnumDescription("倒序")]
        SortTypeDESC = Desc,
        /// <summary>
        /// Sort_UP is 10 (Asc).
        /// </summary>
        [EnumDescription("正序")]
        Sort_UP = Asc,
        [EnumDescription("倒序")]
        stDesc = Desc,
        [EnumDescription("倒序")]
        倒序 = Desc,
        [EnumDescription("倒序")]
        倒排 = Desc,
        /// <summary>
        /// 升序 is 10 and is the only Chinese name for Asc. 倒序, 倒排, 递减 and 降序 are all 20.
        /// </summary>
        [EnumDescription("正序")]
        升序 = Asc,
        [EnumDescription("倒序")]
        递减 = Desc,
        /// <summary>
        /// 降序 is 20 and ends the enum. There are two numbers, 10 and 20.
        /// </summary>
        [EnumDescription("倒序")]
        降序 = Desc,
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
        /// <summary>
        /// OwnerShop is a second scope numbered 11, one above Venue (10), not an alias.
        /// </summary>
        [EnumDescription("OwnerShop")]
        OwnerShop = 11,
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
        /// <summary>
        /// 按日期 resolves to Add (10). There is no separate date value, so a rule chosen by date
        /// stores the adding rule's number.
        /// </summary>
        [EnumDescription("累加")]
        按日期 = Add,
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
        /// <summary>
        /// AppConsume resolves to EmpIn (2001), the 充值单 print type.
        /// </summary>
        [EnumDescription("充值单")]
        AppConsume = EmpIn,
        /// <summary>
        /// BSBillFrame is 1101 (Bill), one of many window and report names that print as the
        /// business bill.
        /// </summary>
        [EnumDescription("营业单")]
        BSBillFrame = Bill,
        [EnumDescription("营业单")]
        BillBackPrint = Bill,
        [EnumDescription("营业单")]
        BillMaster = Bill,
        [EnumDescription("营业单")]
        BillPrint = Bill,
        /// <summary>
        /// CardDeposit is 2101 (Deposit).
        /// </summary>
        [EnumDescription("押金单")]
        CardDeposit = Deposit,
        /// <summary>
        /// CourseReg is 1201 (TrainSign).
        /// </summary>
        [EnumDescription("报名单")]
        CourseReg = TrainSign,
        /// <summary>
        /// DayBill is 8001, as are DayBillDetail and DayBillNetPay below. All three print as
        /// HandOver.
        /// </summary>
        [EnumDescription("交班单")]
        DayBill = HandOver,
        [EnumDescription("交班单")]
        DayBillDetail = HandOver,
        [EnumDescription("交班单")]
        DayBillNetPay = HandOver,
        /// <summary>
        /// Emp_TuiKa is EmpOut's 2002.
        /// </summary>
        [EnumDescription("退款单")]
        Emp_TuiKa = EmpOut,
        /// <summary>
        /// INVSTORAGEOUT is 6011 (StorageOut).
        /// </summary>
        [EnumDescription("出库单")]
        INVSTORAGEOUT = StorageOut,
        /// <summary>
        /// INV_StorageLoss is 6031, the same as InvStorageLoss below.
        /// </summary>
        [EnumDescription("损耗单")]
        INV_StorageLoss = StorageLoss,
        [EnumDescription("入库单")]
        InvSaveStorageIn = StorageIn,
        [EnumDescription("入库单")]
        InvStorageInCheck = StorageIn,
        /// <summary>
        /// InvStorageInventoryCheck resolves to StorageIn (6001), not StorageInventory (6091). It
        /// shares its number with InvSaveStorageIn and InvStorageInCheck.
        /// </summary>
        [EnumDescription("入库单")]
        InvStorageInventoryCheck = StorageIn,
        [EnumDescription("损耗单")]
        InvStorageLoss = StorageLoss,
        /// <summary>
        /// InvStorageTransfer is 6021.
        /// </summary>
        [EnumDescription("调拨单")]
        InvStorageTransfer = StorageTransfer,
        /// <summary>
        /// InvoiceForm is 7001 (Invoice).
        /// </summary>
        [EnumDescription("发票凭证")]
        InvoiceForm = Invoice,
        [EnumDescription("营业单")]
        MemberCost = Bill,
        /// <summary>
        /// Print001 is 1101. Print002, S11, S12 and S21 also resolve to Bill.
        /// </summary>
        [EnumDescription("营业单")]
        Print001 = Bill,
        [EnumDescription("营业单")]
        Print002 = Bill,
        [EnumDescription("营业单")]
        Print_NetPlay = Bill,
        /// <summary>
        /// RPHT1101 is 1101, the number in its own name.
        /// </summary>
        [EnumDescription("营业单")]
        RPHT1101 = Bill,
        [EnumDescription("营业单")]
        RP_BSHTBill = Bill,
        [EnumDescription("营业单")]
        RYSMMain = Bill,
        [EnumDescription("营业单")]
        RecordPrint_Normal = Bill,
        [EnumDescription("营业单")]
        S11 = Bill,
        [EnumDescription("营业单")]
        S12 = Bill,
        [EnumDescription("营业单")]
        S21 = Bill,
        [EnumDescription("营业单")]
        ScoreBill = Bill,
        /// <summary>
        /// TRTrainRegNoReport is 1212 (TrainRegPatch), while TRTrainRegPriReport below is 1211
        /// (TrainReg).
        /// </summary>
        [EnumDescription("补课单")]
        TRTrainRegNoReport = TrainRegPatch,
        [EnumDescription("上课单")]
        TRTrainRegPriReport = TrainReg,
        [EnumDescription("上课单")]
        Train = TrainReg,
        [EnumDescription("报名单")]
        TrainCost = TrainSign,
        [EnumDescription("营业单")]
        Type_1002 = Bill,
        [EnumDescription("营业单")]
        _结账单 = Bill,
        /// <summary>
        /// eTicket is 9001 (WXSellTicket).
        /// </summary>
        [EnumDescription("手机售票单")]
        eTicket = WXSellTicket,
        [EnumDescription("交班单")]
        交班信息 = HandOver,
        /// <summary>
        /// 会员充值单 and 会员充值回执单 are both 2001.
        /// </summary>
        [EnumDescription("充值单")]
        会员充值单 = EmpIn,
        [EnumDescription("充值单")]
        会员充值回执单 = EmpIn,
        /// <summary>
        /// 会员发卡回执单 is 2201 (InCardDeposit), as is 工本费打证 further down.
        /// </summary>
        [EnumDescription("工本费")]
        会员发卡回执单 = InCardDeposit,
        /// <summary>
        /// 会员扣款回执单, 会员退卡回执单 and 会员退款 all resolve to 2002.
        /// </summary>
        [EnumDescription("退款单")]
        会员扣款回执单 = EmpOut,
        [EnumDescription("退款单")]
        会员退卡回执单 = EmpOut,
        [EnumDescription("退款单")]
        会员退款 = EmpOut,
        /// <summary>
        /// 出入库 resolves to StorageIn (6001) only, so outbound prints under this name use the
        /// inbound number.
        /// </summary>
        [EnumDescription("入库单")]
        出入库 = StorageIn,
        [EnumDescription("营业单")]
        发手牌 = Bill,
        /// <summary>
        /// 商品销售 is 1001 (SellGoods).
        /// </summary>
        [EnumDescription("销售单")]
        商品销售 = SellGoods,
        [EnumDescription("营业单")]
        回收手牌 = Bill,
        [EnumDescription("营业单")]
        场地结账 = Bill,
        [EnumDescription("营业单")]
        场馆入场 = Bill,
        [EnumDescription("工本费")]
        工本费打证 = InCardDeposit,
        /// <summary>
        /// 库存盘点单 is 6091 and is the only alias of StorageInventory.
        /// </summary>
        [EnumDescription("盘点单")]
        库存盘点单 = StorageInventory,
        [EnumDescription("营业单")]
        开场结算 = Bill,
        /// <summary>
        /// 快捷出租 is 1001 (SellGoods).
        /// </summary>
        [EnumDescription("销售单")]
        快捷出租 = SellGoods,
        [EnumDescription("营业单")]
        手牌发放记录单 = Bill,
        /// <summary>
        /// 标签模板_交班单 is 8001.
        /// </summary>
        [EnumDescription("交班单")]
        标签模板_交班单 = HandOver,
        [EnumDescription("营业单")]
        营业单 = Bill,
        /// <summary>
        /// 营业发票 is 7001.
        /// </summary>
        [EnumDescription("发票凭证")]
        营业发票 = Invoice,
        [EnumDescription("营业单")]
        补打单其它收支 = Bill,
        /// <summary>
        /// 训练报名单退课 is 1202 and is the only alias of TrainSignBack.
        /// </summary>
        [EnumDescription("退课单")]
        训练报名单退课 = TrainSignBack,
        [EnumDescription("上课单")]
        训练课程上课 = TrainReg,
        [EnumDescription("报名单")]
        课程报名号 = TrainSign,
        /// <summary>
        /// 门票销售打印 ends on 9001. RefundGoods (1002), OutCardDeposit (2202) and Other (9002) have no
        /// aliases.
        /// </summary>
        [EnumDescription("手机售票单")]
        门票销售打印 = WXSellTicket,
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
        /// <summary>
        /// BSBillMaster is 101 (Bill).
        /// </summary>
        [EnumDescription("营业单")]
        BSBillMaster = Bill,
        /// <summary>
        /// BSBillPay is 121 (Pay).
        /// </summary>
        [EnumDescription("付款单")]
        BSBillPay = Pay,
        /// <summary>
        /// BSNetPay is 121 (Pay), not NetPay (125). NetPay and WXBill (102) have no aliases.
        /// </summary>
        [EnumDescription("付款单")]
        BSNetPay = Pay,
        [EnumDescription("营业单")]
        BillSX = Bill,
        /// <summary>
        /// Deposit is 121, so deposits are recorded under the payment record type.
        /// </summary>
        [EnumDescription("付款单")]
        Deposit = Pay,
        /// <summary>
        /// GLSMSData is 301 (SMS).
        /// </summary>
        [EnumDescription("短信单")]
        GLSMSData = SMS,
        [EnumDescription("营业单")]
        MemberIn = Bill,
        [EnumDescription("付款单")]
        PayBody = Pay,
        [EnumDescription("付款单")]
        PaySX = Pay,
        /// <summary>
        /// RT10 is 101; RT12 below is 121.
        /// </summary>
        [EnumDescription("营业单")]
        RT10 = Bill,
        [EnumDescription("付款单")]
        RT12 = Pay,
        [EnumDescription("付款单")]
        RT_Pay = Pay,
        /// <summary>
        /// RT_TrainReg is 201.
        /// </summary>
        [EnumDescription("上课单")]
        RT_TrainReg = TrainReg,
        [EnumDescription("营业单")]
        RT_VenuePos = Bill,
        /// <summary>
        /// RYSFNo is 121.
        /// </summary>
        [EnumDescription("付款单")]
        RYSFNo = Pay,
        [EnumDescription("营业单")]
        RYXFMain = Bill,
        [EnumDescription("付款单")]
        RecordType_Deposit = Pay,
        /// <summary>
        /// RecordType_Handcard is 101.
        /// </summary>
        [EnumDescription("营业单")]
        RecordType_Handcard = Bill,
        [EnumDescription("短信单")]
        SMSData = SMS,
        [EnumDescription("上课单")]
        TRReg = TrainReg,
        [EnumDescription("上课单")]
        Train = TrainReg,
        [EnumDescription("付款单")]
        TrainPay = Pay,
        /// <summary>
        /// TrainSign is 201 here, while HTRecordPrint.TrainSign is 1201. The same name means
        /// different numbers in the two enums.
        /// </summary>
        [EnumDescription("上课单")]
        TrainSign = TrainReg,
        /// <summary>
        /// eCasherNo and eNetPayNo are both 121.
        /// </summary>
        [EnumDescription("付款单")]
        eCasherNo = Pay,
        [EnumDescription("付款单")]
        eNetPayNo = Pay,
        /// <summary>
        /// ePartMessageNo and eWXPartMessageNo are both 301.
        /// </summary>
        [EnumDescription("短信单")]
        ePartMessageNo = SMS,
        [EnumDescription("短信单")]
        eWXPartMessageNo = SMS,
        /// <summary>
        /// 交班 is 801 (HandOver).
        /// </summary>
        [EnumDescription("交班单")]
        交班 = HandOver,
        [EnumDescription("付款单")]
        付款记录 = Pay,
        /// <summary>
        /// 会员分赠 is 311 (TicketShare).
        /// </summary>
        [EnumDescription("分赠单")]
        会员分赠 = TicketShare,
        [EnumDescription("付款单")]
        会员收付款单 = Pay,
        [EnumDescription("营业单")]
        会员计费单 = Bill,
        [EnumDescription("营业单")]
        场馆营业 = Bill,
        /// <summary>
        /// 场馆预订 is 111 and is Book's only alias.
        /// </summary>
        [EnumDescription("预订单")]
        场馆预订 = Book,
        /// <summary>
        /// 库存入库_普通入库 is 601 (StorageIn).
        /// </summary>
        [EnumDescription("入库单")]
        库存入库_普通入库 = StorageIn,
        [EnumDescription("出库单")]
        库存出库_普通出库 = StorageOut,
        [EnumDescription("损耗单")]
        库存损耗_损耗登记 = StorageLoss,
        [EnumDescription("盘点单")]
        库存盘点_按仓盘点 = StorageInventory,
        [EnumDescription("调拨单")]
        库存调拨_调拨单 = StorageTransfer,
        /// <summary>
        /// 票包领取 is 312 and ends the list. HTRecordType has fifteen primary numbers.
        /// </summary>
        [EnumDescription("套票单")]
        票包领取 = TicketPackage,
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
        /// <summary>
        /// SectionType_Detail is Data's 20.
        /// </summary>
        [EnumDescription("数据段")]
        SectionType_Detail = Data,
        /// <summary>
        /// SectionType_Head is Space's 10, so head sections share the blank-section number.
        /// </summary>
        [EnumDescription("空白段")]
        SectionType_Head = Space,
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
        /// <summary>
        /// ControlType_BarCode is 60.
        /// </summary>
        [EnumDescription("条码")]
        ControlType_BarCode = BarCode,
        [EnumDescription("字段")]
        ControlType_Field = Field,
        [EnumDescription("图片")]
        ControlType_Image = Image,
        /// <summary>
        /// ControlType_Label is Expression's 20, not Text's 30. A control stored with it is loaded
        /// as an expression.
        /// </summary>
        [EnumDescription("表达式")]
        ControlType_Label = Expression,
        [EnumDescription("线")]
        ControlType_Line = Line,
        [EnumDescription("二维码")]
        ControlType_QRCode = QRCode,
        /// <summary>
        /// ControlType_Text is 30.
        /// </summary>
        [EnumDescription("文本")]
        ControlType_Text = Text,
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
        /// <summary>
        /// TruncType_Full is 10 (Trunc).
        /// </summary>
        [EnumDescription("截断")]
        TruncType_Full = Trunc,
        /// <summary>
        /// TruncType_Powerful is 20 (NewLine).
        /// </summary>
        [EnumDescription("换行")]
        TruncType_Powerful = NewLine,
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
        /// <summary>
        /// CardDongjie is 23. It differs from Card_DongJie by the underscore and one capital
        /// letter, and the two are equal.
        /// </summary>
        [EnumDescription("卡片冻结")]
        CardDongjie = Card_DongJie,
        /// <summary>
        /// RetireAccountReason resolves to Emp_DongJie (11).
        /// </summary>
        [EnumDescription("会员冻结")]
        RetireAccountReason = Emp_DongJie,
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
        /// <summary>
        /// AppException is Err's 20, as are Error and 错误.
        /// </summary>
        [EnumDescription("错误日志")]
        AppException = Err,
        /// <summary>
        /// Dat is 50, as are DataInfo and DataInfo2. Test (30) has no alias.
        /// </summary>
        [EnumDescription("数据日志")]
        Dat = Data,
        [EnumDescription("数据日志")]
        DataInfo = Data,
        [EnumDescription("数据日志")]
        DataInfo2 = Data,
        [EnumDescription("错误日志")]
        Error = Err,
        /// <summary>
        /// Normal and OprtInfo are 10 (Run).
        /// </summary>
        [EnumDescription("运行日志")]
        Normal = Run,
        [EnumDescription("运行日志")]
        OprtInfo = Run,
        [EnumDescription("错误日志")]
        错误 = Err,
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
        /// <summary>
        /// OutCheckCode is 10.
        /// </summary>
        [EnumDescription("注册码")]
        OutCheckCode = CheckCode,
        /// <summary>
        /// OutPutMsg is 20, as are 第三方到系统类型 and 系统到用户类型. Service (60) has no alias.
        /// </summary>
        [EnumDescription("通知")]
        OutPutMsg = Notice,
        [EnumDescription("通知")]
        第三方到系统类型 = Notice,
        [EnumDescription("通知")]
        系统到用户类型 = Notice,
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
        /// <summary>
        /// None resolves to Other (99). default(HTSMSItemType) is 0, which no member names, so an
        /// unset field is not None.
        /// </summary>
        [EnumDescription("其它")]
        None = Other,
        /// <summary>
        /// 用户推送类型 is 99. The four names after it are also 99.
        /// </summary>
        [EnumDescription("其它")]
        用户推送类型 = Other,
        [EnumDescription("其它")]
        用户有偿推送类型 = Other,
        [EnumDescription("其它")]
        直接发送类型 = Other,
        [EnumDescription("其它")]
        自动回复类型 = Other,
        [EnumDescription("其它")]
        问答发送类型 = Other,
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
        /// <summary>
        /// ACTIVE is 20. Every name in HTRowStatus is 10 or 20, so however a caller names a status,
        /// the stored column holds one of two numbers.
        /// </summary>
        [EnumDescription("正常")]
        ACTIVE = Normal,
        /// <summary>
        /// ADD is 20, as is Add below; the two differ only by case.
        /// </summary>
        [EnumDescription("正常")]
        ADD = Normal,
        [EnumDescription("正常")]
        Above = Normal,
        [EnumDescription("正常")]
        Active = Normal,
        [EnumDescription("正常")]
        Actived = Normal,
        [EnumDescription("正常")]
        Add = Normal,
        [EnumDescription("正常")]
        Available = Normal,
        [EnumDescription("正常")]
        BeUsed = Normal,
        /// <summary>
        /// Book is 20 here, a row status. HTVenueStatus.Book is 10 in its own enum.
        /// </summary>
        [EnumDescription("正常")]
        Book = Normal,
        [EnumDescription("正常")]
        CURRENT = Normal,
        /// <summary>
        /// Cancel is Delete's 10, so a cancelled row reads back as deleted.
        /// </summary>
        [EnumDescription("已删除")]
        Cancel = Delete,
        [EnumDescription("正常")]
        Certify = Normal,
        [EnumDescription("正常")]
        Check = Normal,
        [EnumDescription("正常")]
        Confirmed = Normal,
        [EnumDescription("正常")]
        Correct = Normal,
        [EnumDescription("正常")]
        CreateOver = Normal,
        [EnumDescription("已删除")]
        DELETE = Delete,
        /// <summary>
        /// Default resolves to 20, but default(HTRowStatus) in C# is 0, which no member names. The
        /// model classes above start RowStatus at 0, so an unsaved row matches neither Delete nor
        /// Normal.
        /// </summary>
        [EnumDescription("正常")]
        Default = Normal,
        /// <summary>
        /// Del, Deleted and Deleting are all 10.
        /// </summary>
        [EnumDescription("已删除")]
        Del = Delete,
        [EnumDescription("已删除")]
        Deleted = Delete,
        [EnumDescription("已删除")]
        Deleting = Delete,
        /// <summary>
        /// Disable and Disabled are 10. No separate disabled state exists.
        /// </summary>
        [EnumDescription("已删除")]
        Disable = Delete,
        [EnumDescription("已删除")]
        Disabled = Delete,
        [EnumDescription("已删除")]
        Discard = Delete,
        [EnumDescription("正常")]
        ES_Save = Normal,
        [EnumDescription("正常")]
        Edited = Normal,
        /// <summary>
        /// Enable and Enabled are 20.
        /// </summary>
        [EnumDescription("正常")]
        Enable = Normal,
        [EnumDescription("正常")]
        Enabled = Normal,
        [EnumDescription("正常")]
        EnabledFromInvoisys = Normal,
        [EnumDescription("正常")]
        EnumValid = Normal,
        [EnumDescription("正常")]
        Execute = Normal,
        [EnumDescription("正常")]
        Existed = Normal,
        [EnumDescription("正常")]
        Finish = Normal,
        [EnumDescription("正常")]
        Formal = Normal,
        [EnumDescription("正常")]
        HTAdd = Normal,
        [EnumDescription("正常")]
        HTNormal = Normal,
        [EnumDescription("正常")]
        HTRowStatusAudit = Normal,
        [EnumDescription("正常")]
        HTRowStatusNormal = Normal,
        [EnumDescription("正常")]
        InsUse = Normal,
        [EnumDescription("正常")]
        Insert = Normal,
        /// <summary>
        /// Invalid is 10.
        /// </summary>
        [EnumDescription("已删除")]
        Invalid = Delete,
        [EnumDescription("已删除")]
        LogDeleted = Delete,
        /// <summary>
        /// NORMAL and Normail are 20. The second spelling is kept as it stands, for Parse.
        /// </summary>
        [EnumDescription("正常")]
        NORMAL = Normal,
        [EnumDescription("正常")]
        Normail = Normal,
        /// <summary>
        /// NormalDelete, NormalDeleted and NormalInvalid are 10 despite their Normal prefix.
        /// </summary>
        [EnumDescription("已删除")]
        NormalDelete = Delete,
        [EnumDescription("已删除")]
        NormalDeleted = Delete,
        [EnumDescription("已删除")]
        NormalInvalid = Delete,
        [EnumDescription("正常")]
        NormalUsed = Normal,
        /// <summary>
        /// NotActive is 10.
        /// </summary>
        [EnumDescription("已删除")]
        NotActive = Delete,
        [EnumDescription("正常")]
        OK = Normal,
        [EnumDescription("正常")]
        Posted = Normal,
        [EnumDescription("正常")]
        ROWSTATUS_NORMAL = Normal,
        [EnumDescription("正常")]
        ROW_EXIST = Normal,
        /// <summary>
        /// ReadOnly is 20. Read-only rows are not marked apart by number.
        /// </summary>
        [EnumDescription("正常")]
        ReadOnly = Normal,
        [EnumDescription("已删除")]
        Remove = Delete,
        [EnumDescription("已删除")]
        Repeal = Delete,
        [EnumDescription("正常")]
        RowStatusNormal = Normal,
        [EnumDescription("已删除")]
        RowStatus_Del = Delete,
        [EnumDescription("正常")]
        RowStatus_Nomal = Normal,
        [EnumDescription("正常")]
        RowStatus_Normal = Normal,
        [EnumDescription("正常")]
        RowStatus_Now = Normal,
        [EnumDescription("正常")]
        Show = Normal,
        [EnumDescription("正常")]
        Spare = Normal,
        [EnumDescription("正常")]
        Standard = Normal,
        [EnumDescription("已删除")]
        TRASH = Delete,
        /// <summary>
        /// UnDelete is 20.
        /// </summary>
        [EnumDescription("正常")]
        UnDelete = Normal,
        [EnumDescription("正常")]
        Use = Normal,
        [EnumDescription("正常")]
        UseFinish = Normal,
        [EnumDescription("正常")]
        Used = Normal,
        [EnumDescription("正常")]
        Valid = Normal,
        [EnumDescription("正常")]
        ValidD = Normal,
        /// <summary>
        /// WaitForAdd is 20, so a row waiting to be added already counts as normal by number.
        /// </summary>
        [EnumDescription("正常")]
        WaitForAdd = Normal,
        [EnumDescription("已删除")]
        Waste = Delete,
        [EnumDescription("正常")]
        actived = Normal,
        [EnumDescription("正常")]
        c2_01 = Normal,
        [EnumDescription("正常")]
        eCreate = Normal,
        [EnumDescription("已删除")]
        eDelete = Delete,
        [EnumDescription("正常")]
        eNormal = Normal,
        [EnumDescription("正常")]
        emRowStatus20Normal = Normal,
        /// <summary>
        /// g20 is 20, matching its suffix.
        /// </summary>
        [EnumDescription("正常")]
        g20 = Normal,
        /// <summary>
        /// isDelete is 10; isNormal below is 20.
        /// </summary>
        [EnumDescription("已删除")]
        isDelete = Delete,
        [EnumDescription("正常")]
        isNormal = Normal,
        [EnumDescription("正常")]
        rsActive = Normal,
        [EnumDescription("正常")]
        rsNormal = Normal,
        [EnumDescription("正常")]
        保持 = Normal,
        [EnumDescription("已删除")]
        删除 = Delete,
        [EnumDescription("正常")]
        启用 = Normal,
        /// <summary>
        /// 已全部删除 is 10.
        /// </summary>
        [EnumDescription("已删除")]
        已全部删除 = Delete,
        [EnumDescription("正常")]
        已建立 = Normal,
        [EnumDescription("正常")]
        已核 = Normal,
        [EnumDescription("正常")]
        待增 = Normal,
        [EnumDescription("正常")]
        新建 = Normal,
        [EnumDescription("正常")]
        有效 = Normal,
        [EnumDescription("正常")]
        格式生成 = Normal,
        [EnumDescription("正常")]
        正常 = Normal,
        [EnumDescription("正常")]
        激活 = Normal,
        /// <summary>
        /// 申请 ends on 20.
        /// </summary>
        [EnumDescription("正常")]
        申请 = Normal,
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
        Other = 21,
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
        /// <summary>
        /// BookTypeCommon is 10. BookTypeFix and BookTypeTrain follow as 20 and 30.
        /// </summary>
        [EnumDescription("散客订场")]
        BookTypeCommon = Common,
        [EnumDescription("固定订场")]
        BookTypeFix = Fix,
        [EnumDescription("培训订场")]
        BookTypeTrain = Train,
        /// <summary>
        /// 固定 is 20, 培训 is 30 and 散客 is 10.
        /// </summary>
        [EnumDescription("固定订场")]
        固定 = Fix,
        [EnumDescription("培训订场")]
        培训 = Train,
        [EnumDescription("散客订场")]
        散客 = Common,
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
        /// <summary>
        /// PriceType_None is NoSpecify's 0, which is also default(HTVenuePriceType), so a price
        /// type never set reads as NoSpecify.
        /// </summary>
        [EnumDescription("未指定")]
        PriceType_None = NoSpecify,
        /// <summary>
        /// PriceType_VIP is 20 (Emp).
        /// </summary>
        [EnumDescription("会员价格")]
        PriceType_VIP = Emp,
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
        /// <summary>
        /// HandCard resolves to SwingCard (10).
        /// </summary>
        [EnumDescription("刷卡")]
        HandCard = SwingCard,
        /// <summary>
        /// SwallowCard is 20, as is euEatCard.
        /// </summary>
        [EnumDescription("吞卡")]
        SwallowCard = EatCard,
        [EnumDescription("吞卡")]
        euEatCard = EatCard,
        /// <summary>
        /// euRFID is 10, the card-swipe number.
        /// </summary>
        [EnumDescription("刷卡")]
        euRFID = SwingCard,
        [EnumDescription("刷卡")]
        刷卡 = SwingCard,
        [EnumDescription("吞卡")]
        吞卡 = EatCard,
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
        /// <summary>
        /// InHold is 10; OutHold below is 20.
        /// </summary>
        [EnumDescription("进")]
        InHold = In,
        [EnumDescription("出")]
        OutHold = Out,
        /// <summary>
        /// VIT_In is 10. There is no VIT_Out.
        /// </summary>
        [EnumDescription("进")]
        VIT_In = In,
        /// <summary>
        /// 入口 and 入场 are 10; 出口 is 20.
        /// </summary>
        [EnumDescription("进")]
        入口 = In,
        [EnumDescription("进")]
        入场 = In,
        [EnumDescription("出")]
        出口 = Out,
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
        /// <summary>
        /// HandCardType is 10.
        /// </summary>
        [EnumDescription("手牌类型")]
        HandCardType = HandCard,
        /// <summary>
        /// SysApp is 30 (EmpApp).
        /// </summary>
        [EnumDescription("会员应用")]
        SysApp = EmpApp,
        /// <summary>
        /// TrainCourse is 40 (EmpTrain).
        /// </summary>
        [EnumDescription("培训课程")]
        TrainCourse = EmpTrain,
        [EnumDescription("会员应用")]
        VIT_EmpApp = EmpApp,
        /// <summary>
        /// VIT_HandVenue is 10. The VIT_ names cover 30, 10, 20, 40 and 90, while EmpCard (110) has
        /// only 会员卡.
        /// </summary>
        [EnumDescription("手牌类型")]
        VIT_HandVenue = HandCard,
        [EnumDescription("门票")]
        VIT_Ticket = Ticket,
        [EnumDescription("培训课程")]
        VIT_TrainReg = EmpTrain,
        /// <summary>
        /// VIT_VenueGrant is 90 and is VenueGrant's only alias.
        /// </summary>
        [EnumDescription("二次准入")]
        VIT_VenueGrant = VenueGrant,
        [EnumDescription("会员卡")]
        会员卡 = EmpCard,
        [EnumDescription("会员应用")]
        会员应用 = EmpApp,
        [EnumDescription("手牌类型")]
        手牌 = HandCard,
        [EnumDescription("门票")]
        门票 = Ticket,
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
        /// <summary>
        /// Chg is 220 (BillChange).
        /// </summary>
        [EnumDescription("换场")]
        Chg = BillChange,
        /// <summary>
        /// Event is 220, the bill-change number.
        /// </summary>
        [EnumDescription("换场")]
        Event = BillChange,
        [EnumDescription("换场")]
        VenueChg = BillChange,
        /// <summary>
        /// 反预订 is 120 (UnBook).
        /// </summary>
        [EnumDescription("退订")]
        反预订 = UnBook,
        /// <summary>
        /// 取消结账 is 320 (Counter).
        /// </summary>
        [EnumDescription("反结账")]
        取消结账 = Counter,
        [EnumDescription("开场")]
        开场 = BillOpen,
        [EnumDescription("换场")]
        营业场馆调整 = BillChange,
        /// <summary>
        /// 退场 resolves to CheckOut (310).
        /// </summary>
        [EnumDescription("结账")]
        退场 = CheckOut,
        [EnumDescription("预订")]
        预订 = Book,
        [EnumDescription("修改")]
        预订修改 = BookModify,
        /// <summary>
        /// 预订场馆调整 is BookChange's 140, while 营业场馆调整 above is 220. Both carry the description 换场, so
        /// the text does not tell booking changes from bill changes.
        /// </summary>
        [EnumDescription("换场")]
        预订场馆调整 = BookChange,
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
        /// <summary>
        /// Billed resolves to Pay (50).
        /// </summary>
        [EnumDescription("已付")]
        Billed = Pay,
        [EnumDescription("预订")]
        Booking = Book,
        [EnumDescription("使用")]
        Using = Use,
        /// <summary>
        /// 已到 is Use's 20.
        /// </summary>
        [EnumDescription("使用")]
        已到 = Use,
        [EnumDescription("已付")]
        已结 = Pay,
        /// <summary>
        /// 空闲 is Free's 0, which is also default(HTVenueStatus), so an unset status reads as free.
        /// </summary>
        [EnumDescription("空闲")]
        空闲 = Free,
        /// <summary>
        /// 预定 is 10, spelled differently from 预订 but equal to Book.
        /// </summary>
        [EnumDescription("预订")]
        预定 = Book,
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
        /// <summary>
        /// Affiliate is 30 (Item).
        /// </summary>
        [EnumDescription("按项目")]
        Affiliate = Item,
        /// <summary>
        /// Main is 20 (Type).
        /// </summary>
        [EnumDescription("按小类")]
        Main = Type,
        /// <summary>
        /// NumberOne resolves to Type (20) and NumberTwo to Item (30). Class (10) has no aliases.
        /// </summary>
        [EnumDescription("按小类")]
        NumberOne = Type,
        [EnumDescription("按项目")]
        NumberTwo = Item,
        [EnumDescription("按项目")]
        SLSHOP02 = Item,
        [EnumDescription("按小类")]
        SL_ShopGoodsControl01 = Type,
        [EnumDescription("按项目")]
        TECPLUSMT = Item,
        [EnumDescription("按小类")]
        TKShopTicket = Type,
        [EnumDescription("按项目")]
        TR_Course = Item,
        [EnumDescription("按项目")]
        Ticket = Item,
        /// <summary>
        /// TicketType is 20; Ticket, just above, is 30.
        /// </summary>
        [EnumDescription("按小类")]
        TicketType = Type,
        [EnumDescription("按项目")]
        单品 = Item,
        [EnumDescription("按项目")]
        场馆 = Item,
        /// <summary>
        /// 场馆类型 is 20; 场馆 above is 30.
        /// </summary>
        [EnumDescription("按小类")]
        场馆类型 = Type,
        [EnumDescription("按项目")]
        按商品 = Item,
        [EnumDescription("按小类")]
        按商品类型 = Type,
        [EnumDescription("按小类")]
        收费订单 = Type,
        [EnumDescription("按小类")]
        类型 = Type,
        [EnumDescription("按项目")]
        课程 = Item,
        /// <summary>
        /// 课程类型 is 20; 课程 above is 30.
        /// </summary>
        [EnumDescription("按小类")]
        课程类型 = Type,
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
        /// <summary>
        /// Point resolves to Package (30).
        /// </summary>
        [EnumDescription("套票拆封")]
        Point = Package,
        /// <summary>
        /// Pos手动 is 10 (Sell).
        /// </summary>
        [EnumDescription("线下售票")]
        Pos手动 = Sell,
        /// <summary>
        /// QYSQ is 40 (Company).
        /// </summary>
        [EnumDescription("企业票")]
        QYSQ = Company,
        /// <summary>
        /// TST_VoucherOut is 50 (TicketIn).
        /// </summary>
        [EnumDescription("凭票入场")]
        TST_VoucherOut = TicketIn,
        /// <summary>
        /// WXFB is 20 (NetSell).
        /// </summary>
        [EnumDescription("网络售票")]
        WXFB = NetSell,
        [EnumDescription("线下售票")]
        ZTSP = Sell,
        [EnumDescription("线下售票")]
        eSell = Sell,
        [EnumDescription("线下售票")]
        售票处 = Sell,
        /// <summary>
        /// 套餐消费 is 30. GroupTicket (60) has no aliases.
        /// </summary>
        [EnumDescription("套票拆封")]
        套餐消费 = Package,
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
        /// <summary>
        /// WaitSell is Create's 10.
        /// </summary>
        [EnumDescription("生成")]
        WaitSell = Create,
        [EnumDescription("售出")]
        SellOut = Sell,
        [EnumDescription("售出")]
        销售 = Sell,
        /// <summary>
        /// 待使用 is 20, as are 可使用, Normal, Life, eSold and WaitGroup. A ticket that is sold and one
        /// waiting to be used share one number.
        /// </summary>
        [EnumDescription("售出")]
        待使用 = Sell,
        [EnumDescription("售出")]
        可使用 = Sell,
        [EnumDescription("售出")]
        Normal = Sell,
        [EnumDescription("售出")]
        Life = Sell,
        [EnumDescription("售出")]
        eSold = Sell,
        [EnumDescription("售出")]
        WaitGroup = Sell,
        /// <summary>
        /// Used and TS_Use are 30.
        /// </summary>
        [EnumDescription("使用")]
        Used = Use,
        [EnumDescription("使用")]
        TS_Use = Use,
        /// <summary>
        /// CHK_OUT and TicketStatus_Return are 40. Invalid (50) has no alias.
        /// </summary>
        [EnumDescription("出场")]
        CHK_OUT = Out,
        [EnumDescription("出场")]
        TicketStatus_Return = Out,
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
        /// <summary>
        /// BorrowOther is 31 (Other).
        /// </summary>
        [EnumDescription("散客")]
        BorrowOther = Other,
        /// <summary>
        /// QYOwe is 20 (Emp).
        /// </summary>
        [EnumDescription("会员")]
        QYOwe = Emp,
        /// <summary>
        /// TOT_Cloud is a new number, 41, not an alias. TOT_On is written after it, and since both
        /// are explicit, their order does not affect either value.
        /// </summary>
        [EnumDescription("云端")]
        TOT_Cloud = 41,
        /// <summary>
        /// TOT_On is 40, also new, nine above Other (31).
        /// </summary>
        [EnumDescription("本地")]
        TOT_On = 40,
        /// <summary>
        /// WXOwe is 10, as are eWXEmp and 微信会员.
        /// </summary>
        [EnumDescription("微会员")]
        WXOwe = EmpWX,
        [EnumDescription("微会员")]
        eWXEmp = EmpWX,
        [EnumDescription("会员")]
        会员 = Emp,
        /// <summary>
        /// 商家所有 and 游客 are 31.
        /// </summary>
        [EnumDescription("散客")]
        商家所有 = Other,
        [EnumDescription("微会员")]
        微信会员 = EmpWX,
        [EnumDescription("散客")]
        游客 = Other,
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
        /// <summary>
        /// 会员 is 10 and is the only alias. WXEmp (20) has none.
        /// </summary>
        [EnumDescription("会员")]
        会员 = Emp,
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
        /// <summary>
        /// 微信 resolves to EmpApp (10), not to a WeChat-specific number.
        /// </summary>
        [EnumDescription("会员应用")]
        微信 = EmpApp,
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
        /// <summary>
        /// 领取分赠 is 10 here, while HTTicketPackageInOutType has a member of the same name at 110.
        /// </summary>
        [EnumDescription("分赠领取")]
        领取分赠 = ReceiveShare,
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
        /// <summary>
        /// 消费 is 210 (Use).
        /// </summary>
        [EnumDescription("使用")]
        消费 = Use,
        /// <summary>
        /// 领取分赠 is 110 (Receive). Back (290) and ReShare (220) have no aliases.
        /// </summary>
        [EnumDescription("领取分赠")]
        领取分赠 = Receive,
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
        /// <summary>
        /// HRT_Normal is 10.
        /// </summary>
        [EnumDescription("上课")]
        HRT_Normal = Reg,
        /// <summary>
        /// Patch is 20 (PatchReg).
        /// </summary>
        [EnumDescription("补课")]
        Patch = PatchReg,
        /// <summary>
        /// Private is 10, so private lessons are recorded under the normal lesson number.
        /// </summary>
        [EnumDescription("上课")]
        Private = Reg,
        [EnumDescription("上课")]
        刷课 = Reg,
        /// <summary>
        /// 补做课时 is 20.
        /// </summary>
        [EnumDescription("补课")]
        补做课时 = PatchReg,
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
        /// <summary>
        /// eEmpIn is 120.
        /// </summary>
        [EnumDescription("充值")]
        eEmpIn = EmpInOut,
        /// <summary>
        /// eSellTicket is 110 here, while HTBillClass.eSellTicket is 10.
        /// </summary>
        [EnumDescription("售票")]
        eSellTicket = TicketBill,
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
        /// <summary>
        /// eChecked is 30 here, while HTBillStatus.eChecked is 40.
        /// </summary>
        [EnumDescription("已付款")]
        eChecked = Pay,
        /// <summary>
        /// eSubed is 10. Counter (40) has no alias.
        /// </summary>
        [EnumDescription("待确认")]
        eSubed = WaitConfirm,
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
        /// <summary>
        /// 图文素材 and 文章 are 10.
        /// </summary>
        [EnumDescription("图文")]
        图文素材 = News,
        /// <summary>
        /// 图片素材 is 20.
        /// </summary>
        [EnumDescription("图片")]
        图片素材 = Image,
        [EnumDescription("图文")]
        文章 = News,
        /// <summary>
        /// 视频素材 is 40.
        /// </summary>
        [EnumDescription("视频")]
        视频素材 = Video,
        /// <summary>
        /// 音频素材 is 30 (Voice), listed after the video name.
        /// </summary>
        [EnumDescription("语音")]
        音频素材 = Voice,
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
        /// <summary>
        /// Ver10 is 10, and each VerNN name repeats its own value.
        /// </summary>
        [EnumDescription("测试版")]
        Ver10 = Test,
        [EnumDescription("局域网版")]
        Ver20 = Net,
        /// <summary>
        /// Ver31 is 31 and Ver32 is 32, the two cloud editions.
        /// </summary>
        [EnumDescription("云服务器版")]
        Ver31 = WebServer,
        [EnumDescription("云客户端版")]
        Ver32 = WebClient,
        /// <summary>
        /// 正式 resolves to Net (20).
        /// </summary>
        [EnumDescription("局域网版")]
        正式 = Net,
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
        /// <summary>
        /// FromPurchase is 101. Inbound types use 1xx and outbound types 2xx.
        /// </summary>
        [EnumDescription("手工入库")]
        FromPurchase = In_Hand,
        /// <summary>
        /// GoodsTransSellExcel is 231.
        /// </summary>
        [EnumDescription("销售出库")]
        GoodsTransSellExcel = Out_Sell,
        /// <summary>
        /// I13 is 101 and O13 is 231.
        /// </summary>
        [EnumDescription("手工入库")]
        I13 = In_Hand,
        [EnumDescription("销售出库")]
        O13 = Out_Sell,
        [EnumDescription("手工入库")]
        PurchaseIn = In_Hand,
        /// <summary>
        /// SalesOut is 231, as are SellGoods and 出库.
        /// </summary>
        [EnumDescription("销售出库")]
        SalesOut = Out_Sell,
        [EnumDescription("销售出库")]
        SellGoods = Out_Sell,
        /// <summary>
        /// TransOut is 211.
        /// </summary>
        [EnumDescription("调拨出库")]
        TransOut = Out_Transfer,
        /// <summary>
        /// 出库 resolves to Out_Sell (231) only.
        /// </summary>
        [EnumDescription("销售出库")]
        出库 = Out_Sell,
        /// <summary>
        /// 损耗_损耗登记 is 251.
        /// </summary>
        [EnumDescription("损耗出库")]
        损耗_损耗登记 = Out_Loss,
        /// <summary>
        /// 盘点_按仓盘点_盘亏 is 221.
        /// </summary>
        [EnumDescription("盘亏出库")]
        盘点_按仓盘点_盘亏 = Out_Inventory,
        /// <summary>
        /// 盘点_按仓盘点_盘盈 is 121.
        /// </summary>
        [EnumDescription("盘盈入库")]
        盘点_按仓盘点_盘盈 = In_Inventory,
        /// <summary>
        /// 调拨_调拨单_调入 is 111.
        /// </summary>
        [EnumDescription("调拨入库")]
        调拨_调拨单_调入 = In_Transfer,
        [EnumDescription("调拨出库")]
        调拨_调拨单_调出 = Out_Transfer,
        /// <summary>
        /// 退货 is 131 (In_BackGoods), while Out_BackGoods (241) has no alias.
        /// </summary>
        [EnumDescription("销售退货入库")]
        退货 = In_BackGoods,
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
        /// <summary>
        /// CANCEL is 30.
        /// </summary>
        [EnumDescription("作废")]
        CANCEL = Cancel,
        /// <summary>
        /// CHECK and CHECKED are 20.
        /// </summary>
        [EnumDescription("已审核")]
        CHECK = Check,
        [EnumDescription("已审核")]
        CHECKED = Check,
        [EnumDescription("已审核")]
        Confirmed = Check,
        /// <summary>
        /// DRAFT and Draft are 10.
        /// </summary>
        [EnumDescription("待审核")]
        DRAFT = Make,
        [EnumDescription("待审核")]
        Draft = Make,
        [EnumDescription("待审核")]
        Enter = Make,
        /// <summary>
        /// NORMAL resolves to Make (10), the draft state, not to Check (20).
        /// </summary>
        [EnumDescription("待审核")]
        NORMAL = Make,
        [EnumDescription("作废")]
        作废 = Cancel,
        [EnumDescription("已审核")]
        已确认 = Check,
        /// <summary>
        /// 新建 is 10.
        /// </summary>
        [EnumDescription("待审核")]
        新建 = Make,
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
        /// <summary>
        /// Provider is 10.
        /// </summary>
        [EnumDescription("供应商")]
        Provider = Supplier,
        [EnumDescription("供应商")]
        供应商 = Supplier,
        /// <summary>
        /// 客户 is 20.
        /// </summary>
        [EnumDescription("客户")]
        客户 = Customer,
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
        // The names the windows send and listen for, each the first-commit code of the data it
        // stands for (see the window that uses it), so that a listener hears what a sender sends.
        AbcUpdateSetup = GLPayVoucherUpdate,                // HTFrmGLPayVoucher: 付款凭证
        /// <summary>
        /// SLGoodsUpdate is 79, so BaseInfo sends and hears 79.
        /// </summary>
        BaseInfo = SLGoodsUpdate,                           // HTFrmSLShopGoods: 商品
        /// <summary>
        /// HTFrmComDevLamp_Update is 92, and the four unnumbered members after it count up to 96
        /// (93, 94, 95, 96), so CLEAR is 96.
        /// </summary>
        CLEAR = HTFrmComDevLamp_TransLog,                   // HTFrmComDevLamp03: 通讯日志清空
        /// <summary>
        /// 95, the third unnumbered member after 92.
        /// </summary>
        CommLog_Data = HTFrmComDevLamp_UpdateLogData,       // HTFrmComDevLamp03 -> 05: 通讯数据
        /// <summary>
        /// 94, the second unnumbered member after 92.
        /// </summary>
        CommLog_Run = HTFrmComDevLamp_UpdateLogRun,         // HTFrmComDevLamp03 -> 05: 运行信息
        /// <summary>
        /// 75. HREmpTypeUpdate is explicit, so this value does not move when members above are
        /// added.
        /// </summary>
        DataChangeNotice = HREmpTypeUpdate,                 // HTFrmHREmpParam05: 会员类型
        /// <summary>
        /// Also 75. DataChangeNotice, DataChg_SysVenue and UpdateCode_75 all share
        /// HREmpTypeUpdate's 75, so any one of them hears the others.
        /// </summary>
        DataChg_SysVenue = HREmpTypeUpdate,                 // HTFrmHREmpNoCreate: 会员类型
        /// <summary>
        /// HTFrmComDev_Update is 59 and six unnumbered members follow it, so 60 to 65; this is 65,
        /// not the 96 of CLEAR.
        /// </summary>
        DeviceComLogView = HTFrmComDev_TransLog,            // HTFrmComDev: 转到通讯日志
        /// <summary>
        /// 32.
        /// </summary>
        IsPropTKTicketVoucherChange = TKTicketVoucherUpdate, // HTFrmTKTicketVoucher: 门票凭据
        /// <summary>
        /// 12, the same as UpdateShopParam.
        /// </summary>
        IsShopHolidayChange = ShopHoliday,                  // HTFrmMngHoliday03 -> HTFrmMngHoliday
        /// <summary>
        /// 77.
        /// </summary>
        LeftMenuMakeData = HREmpUpdate,                     // HTFrmHREmp: 会员
        /// <summary>
        /// 9, shared with ShowMoudle and 功能菜单图标.
        /// </summary>
        MenuFun = ShowFunFrm,                               // HTFrmFavorites01: 收藏栏点击图标
        /// <summary>
        /// 85.
        /// </summary>
        MngSptHandCardInfo_Edit = SptHandCardUpdate,        // HTFrmSptHandCard: 手牌
        /// <summary>
        /// 17.
        /// </summary>
        ModelChange = NavMoudleUpdate,                      // HTFrmNavMoudleWin: 模块
        /// <summary>
        /// 39 + 1 = 40, the same number as isPart.
        /// </summary>
        Part = HTFrmMngPart_UpdatePart,                     // HTFrmMngPart01 -> 02: 公司名称
        /// <summary>
        /// 123. A code sent as Other is heard by a listener for PhoneCall, since the numbers match.
        /// </summary>
        PhoneCall = Other,                                  // HTFrmHRPhoneCall02: 来电记录
        /// <summary>
        /// 45 + 3 = 48, the third unnumbered member after HTFrmSoftTest_Update.
        /// </summary>
        ReDraw = HTFrmSoftTest_UpdateSoftTest,              // HTFrmMngVer: 版本
        /// <summary>
        /// 42 + 1 = 43.
        /// </summary>
        RefreshMngSafety = HTFrmMngRole_UpdateRole,         // HTFrmMngRoleFun: 角色
        /// <summary>
        /// 66 + 1 = 67.
        /// </summary>
        RefreshMngSetIsAllApp = HTFrmMngAppAct_UpdateApp,   // HTFrmMngAppAct03: 系统应用
        /// <summary>
        /// 39 + 2 = 41, shared with 分店数据 and 门店Index.
        /// </summary>
        RefreshWin = HTFrmMngPart_UpdateShop,               // HTFrmMngPart05: 分店
        /// <summary>
        /// 29, shared with 基础数据值_更新.
        /// </summary>
        ShopBaseTicket = TKTicketUpdate,                    // HTFrmTKShopTicket: 门票
        /// <summary>
        /// 9.
        /// </summary>
        ShowMoudle = ShowFunFrm,                            // HTFrmMain: 导航栏点击图标
        /// <summary>
        /// 55 + 1 = 56.
        /// </summary>
        SptShopVenue = HTFrmSptVenue_UpdateVenue,           // HTFrmSptShopVenue: 场馆
        /// <summary>
        /// 104.
        /// </summary>
        UC_TRUST_ADDED = RPDesignUpdate,                    // HTFrmRPTemplateDesign: 打印设计
        /// <summary>
        /// 105.
        /// </summary>
        UC_TRUST_CHANGED = RPTemplateUpdate,                // HTFrmRPTemplateDesign: 票据模板
        /// <summary>
        /// 75.
        /// </summary>
        UpdateCode_75 = HREmpTypeUpdate,                    // HTFrmHREmpParam04: 会员类型 (75)
        /// <summary>
        /// 12.
        /// </summary>
        UpdateShopParam = ShopHoliday,                      // HTFrmMngHoliday: 分店节假日启用
        /// <summary>
        /// 55, the explicit venue-management code.
        /// </summary>
        V22Main_1 = HTFrmSptVenue_Update,                   // HTFrmSptVenueMaintain (Edit): 场馆维护
        /// <summary>
        /// 27.
        /// </summary>
        Win_HRCompany_Change = HRCompanyUpdate,             // HTFrmHRCompany: 单位
        /// <summary>
        /// 101.
        /// </summary>
        _UPDATE_LIST_DATA_Nothing = RPSectionUpdate,        // HTFrmRPRecordSection: 单据段
        /// <summary>
        /// 100.
        /// </summary>
        _UPDATE_LIST_DATA_Ok = RPRecordUpdate,              // HTFrmRPRecordSection: 单据
        /// <summary>
        /// 40.
        /// </summary>
        isPart = HTFrmMngPart_UpdatePart,                   // HTFrmMngPart02: 公司名称
        /// <summary>
        /// HTFrmMngRole_UpdateRole is the first unnumbered member after HTFrmMngRole_Update (42),
        /// so this is 43.
        /// </summary>
        ucMngRole41Set = HTFrmMngRole_UpdateRole,           // HTFrmMngRole04: 角色
        /// <summary>
        /// 42 + 2 = 44.
        /// </summary>
        ucMngRole42Set = HTFrmMngRole_UpdateOprt,           // HTFrmMngRole04: 操作员
        /// <summary>
        /// 41.
        /// </summary>
        分店数据 = HTFrmMngPart_UpdateShop,                 // HTFrmMngPart04: 分店
        /// <summary>
        /// An alias may name another alias: ShowMoudle is ShowFunFrm, so this is 9.
        /// </summary>
        功能菜单图标 = ShowMoudle,                          // HTFrmNavigate01 -> HTFrmMain
        /// <summary>
        /// 53 + 1 = 54.
        /// </summary>
        场馆参数设置 = HTFrmSptVenueType_UpdateVenueType,   // HTFrmSptVenueTypeParam: 场馆类型
        /// <summary>
        /// 29.
        /// </summary>
        基础数据值_更新 = TKTicketUpdate,                   // HTFrmTKTicketAutoNo: 门票
        /// <summary>
        /// 57 + 1 = 58.
        /// </summary>
        数据库变更 = HTFrmSptVenuePrice_UpdateVenueTypePrice, // HTFrmSptVenuePriceView: 场馆价格
        /// <summary>
        /// 24.
        /// </summary>
        短信模板设计 = GLSMSFieldUpdate,                    // HTFrmGLSMSDesign: 短信字段
        /// <summary>
        /// 13.
        /// </summary>
        重载菜单 = NavNavigateUpdate,                       // HTFrmNavNavigatePage: 导航
        /// <summary>
        /// 41. Because this is the last member, an unnumbered member added after it would take 42
        /// and collide with HTFrmMngRole_Update.
        /// </summary>
        门店Index = HTFrmMngPart_UpdateShop,                // HTFrmTRShopCourse: 分店
    }
    #endregion
    #endregion

    #region 单据与业务
    /// <summary>
    /// 计费单明细类型
    /// </summary>
    [EnumDescription("计费单明细类型")]
    public enum HTBillType
    {
        /// <summary>
        /// 场馆预订
        /// </summary>
        [EnumDescription("场馆预订")]
        SptVenueApp = 10,
        /// <summary>
        /// 场馆 is SptVenueApp's 10. Aliases here sit right after their primary, so an unnumbered
        /// member added after one would take that alias's number plus one, for example 11 after
        /// BT_VenueHTPay.
        /// </summary>
        [EnumDescription("场馆预订")]
        场馆 = SptVenueApp,
        /// <summary>
        /// BT_VenueHTPay is 10.
        /// </summary>
        [EnumDescription("场馆预订")]
        BT_VenueHTPay = SptVenueApp,

        /// <summary>
        /// 场馆入场
        /// </summary>
        [EnumDescription("场馆入场")]
        SptVenueOut = 20,
        /// <summary>
        /// 场馆入场 is 20.
        /// </summary>
        [EnumDescription("场馆入场")]
        场馆入场 = SptVenueOut,

        /// <summary>
        /// 会员充值
        /// </summary>
        [EnumDescription("会员充值")]
        HREmpApp = 30,
        /// <summary>
        /// HuiYuanChongZhi is 30.
        /// </summary>
        [EnumDescription("会员充值")]
        HuiYuanChongZhi = HREmpApp,
        /// <summary>
        /// AppInByCharge is 30.
        /// </summary>
        [EnumDescription("会员充值")]
        AppInByCharge = HREmpApp,
        /// <summary>
        /// 充值续款 is 30.
        /// </summary>
        [EnumDescription("会员充值")]
        充值续款 = HREmpApp,
        [EnumDescription("会员充值")]
        充值拔钱 = HREmpApp,
        [EnumDescription("会员充值")]
        扣款充 = HREmpApp,
        /// <summary>
        /// eEmpIn is 30. HREmpAppGave (31) and HREmpAppMigrate (32) have no aliases.
        /// </summary>
        [EnumDescription("会员充值")]
        eEmpIn = HREmpApp,

        /// <summary>
        /// 会员赠送
        /// </summary>
        [EnumDescription("会员赠送")]
        HREmpAppGave = 31,

        /// <summary>
        /// 会员转移
        /// </summary>
        [EnumDescription("会员转移")]
        HREmpAppMigrate = 32,

        /// <summary>
        /// 会员发卡
        /// </summary>
        [EnumDescription("会员发卡")]
        HREmpCardBill = 33,
        /// <summary>
        /// 发卡工本费 is 33.
        /// </summary>
        [EnumDescription("会员发卡")]
        发卡工本费 = HREmpCardBill,

        /// <summary>
        /// 会员退卡
        /// </summary>
        [EnumDescription("会员退卡")]
        HREmpCardOut = 34,
        /// <summary>
        /// 退卡退工本费 is 34.
        /// </summary>
        [EnumDescription("会员退卡")]
        退卡退工本费 = HREmpCardOut,

        /// <summary>
        /// 卡押金
        /// </summary>
        [EnumDescription("卡押金")]
        HRCardDeposit = 40,
        /// <summary>
        /// CardDeposit is 40. HRCardDepositOut (41) has no alias.
        /// </summary>
        [EnumDescription("卡押金")]
        CardDeposit = HRCardDeposit,

        /// <summary>
        /// 退卡押金
        /// </summary>
        [EnumDescription("退卡押金")]
        HRCardDepositOut = 41,

        /// <summary>
        /// 商品销售
        /// </summary>
        [EnumDescription("商品销售")]
        SLSell = 50,
        /// <summary>
        /// GoodsSellNormal is 50.
        /// </summary>
        [EnumDescription("商品销售")]
        GoodsSellNormal = SLSell,
        /// <summary>
        /// SellGoods is 50 here, but 1001 in HTRecordPrint and 231 in HTStorageInOutType.
        /// </summary>
        [EnumDescription("商品销售")]
        SellGoods = SLSell,

        /// <summary>
        /// 商品赠送
        /// </summary>
        [EnumDescription("商品赠送")]
        SLGive = 51,

        /// <summary>
        /// 商品退货
        /// </summary>
        [EnumDescription("商品退货")]
        GoodsSellRefund = 52,

        /// <summary>
        /// 商品租赁
        /// </summary>
        [EnumDescription("商品租赁")]
        SLLease = 60,
        /// <summary>
        /// GoodsLeaseNormal is 60.
        /// </summary>
        [EnumDescription("商品租赁")]
        GoodsLeaseNormal = SLLease,

        /// <summary>
        /// 手牌租用
        /// </summary>
        [EnumDescription("手牌租用")]
        SptHandCard = 70,
        /// <summary>
        /// BillType_HandCardLease is 70.
        /// </summary>
        [EnumDescription("手牌租用")]
        BillType_HandCardLease = SptHandCard,
        /// <summary>
        /// BillTypeSPKChuPai is 70.
        /// </summary>
        [EnumDescription("手牌租用")]
        BillTypeSPKChuPai = SptHandCard,

        /// <summary>
        /// 培训报名
        /// </summary>
        [EnumDescription("培训报名")]
        TrainSign = 80,
        /// <summary>
        /// Train is 80.
        /// </summary>
        [EnumDescription("培训报名")]
        Train = TrainSign,
        [EnumDescription("培训报名")]
        TrainCost = TrainSign,
        /// <summary>
        /// CourseReg is 80 here and 1201 in HTRecordPrint.
        /// </summary>
        [EnumDescription("培训报名")]
        CourseReg = TrainSign,
        /// <summary>
        /// SX is 80.
        /// </summary>
        [EnumDescription("培训报名")]
        SX = TrainSign,

        /// <summary>
        /// 培训退课
        /// </summary>
        [EnumDescription("培训退课")]
        TrainSignBack = 81,
        /// <summary>
        /// SXBack is 81.
        /// </summary>
        [EnumDescription("培训退课")]
        SXBack = TrainSignBack,

        /// <summary>
        /// 其它收入
        /// </summary>
        [EnumDescription("其它收入")]
        BSOtherInPay = 90,
        /// <summary>
        /// BSOtherInOutIn is 90.
        /// </summary>
        [EnumDescription("其它收入")]
        BSOtherInOutIn = BSOtherInPay,

        /// <summary>
        /// 其它支出
        /// </summary>
        [EnumDescription("其它支出")]
        BSOtherOutPay = 91,
        /// <summary>
        /// BSOtherInOutOut is 91.
        /// </summary>
        [EnumDescription("其它支出")]
        BSOtherInOutOut = BSOtherOutPay,

        /// <summary>
        /// 门票销售
        /// </summary>
        [EnumDescription("门票销售")]
        TKSell = 100,
        /// <summary>
        /// BillTypeMenPiao is 100.
        /// </summary>
        [EnumDescription("门票销售")]
        BillTypeMenPiao = TKSell,
        /// <summary>
        /// eTicketBill is 100 and is the last name.
        /// </summary>
        [EnumDescription("门票销售")]
        eTicketBill = TKSell,
    }

    /// <summary>
    /// 预约类型
    /// </summary>
    [EnumDescription("预约类型")]
    public enum HTBookType
    {
        /// <summary>
        /// 场馆
        /// </summary>
        [EnumDescription("场馆")]
        场馆 = 10,
    }

    /// <summary>
    /// 收支类型
    /// </summary>
    [EnumDescription("收支类型")]
    public enum HTOtherInOutType
    {
        /// <summary>
        /// 收入
        /// </summary>
        [EnumDescription("收入")]
        InMoney = 10,
        /// <summary>
        /// 现金收入 is 10.
        /// </summary>
        [EnumDescription("收入")]
        现金收入 = InMoney,
        /// <summary>
        /// InoutTypeIn is 10.
        /// </summary>
        [EnumDescription("收入")]
        InoutTypeIn = InMoney,

        /// <summary>
        /// 支出
        /// </summary>
        [EnumDescription("支出")]
        OutMoney = 20,
        /// <summary>
        /// 现金支出 is 20.
        /// </summary>
        [EnumDescription("支出")]
        现金支出 = OutMoney,
        /// <summary>
        /// 常规支出 is 20.
        /// </summary>
        [EnumDescription("支出")]
        常规支出 = OutMoney,
    }

    /// <summary>
    /// 网络支付交易类型
    /// </summary>
    [EnumDescription("网络支付交易类型")]
    public enum HTNetPayTransType
    {
        /// <summary>
        /// 付款
        /// </summary>
        [EnumDescription("付款")]
        Pay = 10,
        /// <summary>
        /// 付款 is 10.
        /// </summary>
        [EnumDescription("付款")]
        付款 = Pay,
        /// <summary>
        /// Sale is 10, as is Payment below.
        /// </summary>
        [EnumDescription("付款")]
        Sale = Pay,
        [EnumDescription("付款")]
        Payment = Pay,
        /// <summary>
        /// Casher is 10.
        /// </summary>
        [EnumDescription("付款")]
        Casher = Pay,
        [EnumDescription("付款")]
        Transaction = Pay,
        /// <summary>
        /// ePrepay is 10.
        /// </summary>
        [EnumDescription("付款")]
        ePrepay = Pay,
        [EnumDescription("付款")]
        PayOut = Pay,

        /// <summary>
        /// 退款
        /// </summary>
        [EnumDescription("退款")]
        Refund = 20,
        /// <summary>
        /// TransactionToRefund is 20.
        /// </summary>
        [EnumDescription("退款")]
        TransactionToRefund = Refund,
        /// <summary>
        /// BackPay is 20.
        /// </summary>
        [EnumDescription("退款")]
        BackPay = Refund,
    }

    /// <summary>
    /// 网络支付状态
    /// </summary>
    [EnumDescription("网络支付状态")]
    public enum HTNetPayStatus
    {
        /// <summary>
        /// 等待支付
        /// </summary>
        [EnumDescription("等待支付")]
        Waiting = 10,
        /// <summary>
        /// eDefault is 10, but default(HTNetPayStatus) is 0, which no member names, so eDefault is
        /// not the zero value.
        /// </summary>
        [EnumDescription("等待支付")]
        eDefault = Waiting,
        /// <summary>
        /// TransInit is 10.
        /// </summary>
        [EnumDescription("等待支付")]
        TransInit = Waiting,
        /// <summary>
        /// Start is 10.
        /// </summary>
        [EnumDescription("等待支付")]
        Start = Waiting,

        /// <summary>
        /// 交易成功
        /// </summary>
        [EnumDescription("交易成功")]
        Success = 20,
        /// <summary>
        /// 交易成功 is 20.
        /// </summary>
        [EnumDescription("交易成功")]
        交易成功 = Success,
        /// <summary>
        /// PaySuccess is 20.
        /// </summary>
        [EnumDescription("交易成功")]
        PaySuccess = Success,
        [EnumDescription("交易成功")]
        Paied = Success,
        [EnumDescription("交易成功")]
        eSuccess = Success,
        /// <summary>
        /// Finish is 20.
        /// </summary>
        [EnumDescription("交易成功")]
        Finish = Success,
        /// <summary>
        /// ReceiveSuccess is 20.
        /// </summary>
        [EnumDescription("交易成功")]
        ReceiveSuccess = Success,
        [EnumDescription("已退款")]
        Confirm = Refund,

        /// <summary>
        /// 交易失败
        /// </summary>
        [EnumDescription("交易失败")]
        Failure = 30,

        /// <summary>
        /// 交易关闭
        /// </summary>
        [EnumDescription("交易关闭")]
        Close = 40,

        /// <summary>
        /// 已作废
        /// </summary>
        [EnumDescription("已作废")]
        Invalid = 50,

        /// <summary>
        /// 已退款
        /// </summary>
        [EnumDescription("已退款")]
        Refund = 60,
        /// <summary>
        /// NetPayToBackPay is 60. Failure (30), Close (40) and Invalid (50) have no aliases.
        /// </summary>
        [EnumDescription("已退款")]
        NetPayToBackPay = Refund,
    }

    /// <summary>
    /// 网络支付渠道
    /// </summary>
    [EnumDescription("网络支付渠道")]
    public enum HTNetPayChannel
    {
        /// <summary>
        /// 支付宝
        /// </summary>
        [EnumDescription("支付宝")]
        AliPay = 10,
        /// <summary>
        /// Zhifubao is 10.
        /// </summary>
        [EnumDescription("支付宝")]
        Zhifubao = AliPay,

        /// <summary>
        /// 微信
        /// </summary>
        [EnumDescription("微信")]
        WeChat = 20,
        /// <summary>
        /// Weixin is 20.
        /// </summary>
        [EnumDescription("微信")]
        Weixin = WeChat,
        /// <summary>
        /// eWX is 20.
        /// </summary>
        [EnumDescription("微信")]
        eWX = WeChat,
    }

    /// <summary>
    /// 数据字段类型
    /// </summary>
    [EnumDescription("数据字段类型")]
    public enum HTDataFieldType
    {
        /// <summary>
        /// 字符
        /// </summary>
        [EnumDescription("字符")]
        C = 10,
        /// <summary>
        /// String is C's 10. Inside this enum, String names the member, not System.String.
        /// </summary>
        [EnumDescription("字符")]
        String = C,
        [EnumDescription("字符")]
        StringType = C,
        /// <summary>
        /// HTTypeChar is 10.
        /// </summary>
        [EnumDescription("字符")]
        HTTypeChar = C,
        [EnumDescription("字符")]
        FieldChr = C,
        /// <summary>
        /// Varchar is 10 here but 30 in HTQueryFieldType. The same name holds different numbers in
        /// the two enums.
        /// </summary>
        [EnumDescription("字符")]
        Varchar = C,

        /// <summary>
        /// 整数
        /// </summary>
        [EnumDescription("整数")]
        N = 20,
        /// <summary>
        /// Int is 20 here but 10 in HTQueryFieldType.
        /// </summary>
        [EnumDescription("整数")]
        Int = N,
        [EnumDescription("整数")]
        IntegerType = N,
        [EnumDescription("整数")]
        HTTypeInteger = N,
        [EnumDescription("整数")]
        FieldInt = N,
        /// <summary>
        /// FieldType_Integer is 20.
        /// </summary>
        [EnumDescription("整数")]
        FieldType_Integer = N,

        /// <summary>
        /// 小数
        /// </summary>
        [EnumDescription("小数")]
        D = 30,
        /// <summary>
        /// Decimal is 30 here but 20 in HTQueryFieldType.
        /// </summary>
        [EnumDescription("小数")]
        Decimal = D,
        [EnumDescription("小数")]
        DecimalType = D,
        [EnumDescription("小数")]
        HTTypeDecimal = D,
        [EnumDescription("小数")]
        FieldDec = D,
        /// <summary>
        /// FieldType_Currency is 30.
        /// </summary>
        [EnumDescription("小数")]
        FieldType_Currency = D,

        /// <summary>
        /// 日期时间
        /// </summary>
        [EnumDescription("日期时间")]
        Date = 40,
        /// <summary>
        /// DateTime is 40, as in HTQueryFieldType, and B (50) equals BOOL (50) there. Character,
        /// integer and decimal do not line up, so converting between the two enums by number holds
        /// only for dates and booleans.
        /// </summary>
        [EnumDescription("日期时间")]
        DateTime = Date,
        [EnumDescription("日期时间")]
        DateTimeType = Date,
        [EnumDescription("日期时间")]
        HTTypeDateTime = Date,
        [EnumDescription("日期时间")]
        FieldDate = Date,
        /// <summary>
        /// FieldType_Time is 40.
        /// </summary>
        [EnumDescription("日期时间")]
        FieldType_Time = Date,

        /// <summary>
        /// 是否
        /// </summary>
        [EnumDescription("是否")]
        B = 50,
        /// <summary>
        /// FieldType_Bool is 50.
        /// </summary>
        [EnumDescription("是否")]
        FieldType_Bool = B,
    }

    /// <summary>
    /// 租赁单据状态
    /// </summary>
    [EnumDescription("租赁单据状态")]
    public enum HTGoodsLeaseBillStatus
    {
        /// <summary>
        /// 未归还
        /// </summary>
        [EnumDescription("未归还")]
        Lease = 0,
        /// <summary>
        /// 未归还 is Lease's 0, which is also default(HTGoodsLeaseBillStatus), so an unset status
        /// reads as not returned.
        /// </summary>
        [EnumDescription("未归还")]
        未归还 = Lease,
        /// <summary>
        /// None is 0.
        /// </summary>
        [EnumDescription("未归还")]
        None = Lease,

        /// <summary>
        /// 已归还
        /// </summary>
        [EnumDescription("已归还")]
        Back = 20,
        /// <summary>
        /// BackGoods is 20.
        /// </summary>
        [EnumDescription("已归还")]
        BackGoods = Back,
        /// <summary>
        /// BackEnd is 20.
        /// </summary>
        [EnumDescription("已归还")]
        BackEnd = Back,

        /// <summary>
        /// 已丢失
        /// </summary>
        [EnumDescription("已丢失")]
        Lose = 30,
        [EnumDescription("已丢失")]
        Sell = Lose,
    }

    /// <summary>
    /// 手牌租用状态
    /// </summary>
    [EnumDescription("手牌租用状态")]
    public enum HTHandCardBillStatus
    {
        /// <summary>
        /// 租用中
        /// </summary>
        [EnumDescription("租用中")]
        Normal = 10,
        /// <summary>
        /// 租用状态 is 10.
        /// </summary>
        [EnumDescription("租用中")]
        租用状态 = Normal,
        /// <summary>
        /// 等待 is 10.
        /// </summary>
        [EnumDescription("租用中")]
        等待 = Normal,
        [EnumDescription("租用中")]
        未结算 = Normal,
        [EnumDescription("租用中")]
        未归还 = Normal,
        /// <summary>
        /// NotCheckOut is 10.
        /// </summary>
        [EnumDescription("租用中")]
        NotCheckOut = Normal,
        [EnumDescription("租用中")]
        Dispatch = Normal,
        /// <summary>
        /// HandCardBillStatus_Open is 10.
        /// </summary>
        [EnumDescription("租用中")]
        HandCardBillStatus_Open = Normal,

        /// <summary>
        /// 已归还
        /// </summary>
        [EnumDescription("已归还")]
        GoOut = 20,
        /// <summary>
        /// 已返还 is 20.
        /// </summary>
        [EnumDescription("已归还")]
        已返还 = GoOut,
        /// <summary>
        /// 回收计费 is 20.
        /// </summary>
        [EnumDescription("已归还")]
        回收计费 = GoOut,

        /// <summary>
        /// 已丢失
        /// </summary>
        [EnumDescription("已丢失")]
        Lose = 30,
        /// <summary>
        /// 已丢失 is 30.
        /// </summary>
        [EnumDescription("已丢失")]
        已丢失 = Lose,
        /// <summary>
        /// HandCardBillStatus_Lost is 30.
        /// </summary>
        [EnumDescription("已丢失")]
        HandCardBillStatus_Lost = Lose,
    }

    /// <summary>
    /// 手牌事件类型
    /// </summary>
    [EnumDescription("手牌事件类型")]
    public enum HTHandCardEvtType
    {
        /// <summary>
        /// 发卡
        /// </summary>
        [EnumDescription("发卡")]
        HandCardEvtType_Grant = 10,
        /// <summary>
        /// 发卡 is 10.
        /// </summary>
        [EnumDescription("发卡")]
        发卡 = HandCardEvtType_Grant,
        /// <summary>
        /// New is 10.
        /// </summary>
        [EnumDescription("发卡")]
        New = HandCardEvtType_Grant,

        /// <summary>
        /// 出牌
        /// </summary>
        [EnumDescription("出牌")]
        HandCardEvtType_Send = 20,
        /// <summary>
        /// ChuPai is 20.
        /// </summary>
        [EnumDescription("出牌")]
        ChuPai = HandCardEvtType_Send,
        /// <summary>
        /// HCET_VenueIn is 20.
        /// </summary>
        [EnumDescription("出牌")]
        HCET_VenueIn = HandCardEvtType_Send,

        /// <summary>
        /// 收牌
        /// </summary>
        [EnumDescription("收牌")]
        HandCardEvtType_Back = 30,
        /// <summary>
        /// HCET_VenueOut is 30.
        /// </summary>
        [EnumDescription("收牌")]
        HCET_VenueOut = HandCardEvtType_Back,

        /// <summary>
        /// 挂失
        /// </summary>
        [EnumDescription("挂失")]
        HandCardEvtType_Lost = 40,
        /// <summary>
        /// 挂失 is 40. 解挂 (50) and 损坏 (60) have only their Chinese names.
        /// </summary>
        [EnumDescription("挂失")]
        挂失 = HandCardEvtType_Lost,

        /// <summary>
        /// 解挂
        /// </summary>
        [EnumDescription("解挂")]
        解挂 = 50,

        /// <summary>
        /// 损坏
        /// </summary>
        [EnumDescription("损坏")]
        损坏 = 60,
    }

    /// <summary>
    /// 会员业务类型
    /// </summary>
    [EnumDescription("会员业务类型")]
    public enum HTEmpBusinessType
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

    /// <summary>
    /// 应用类型
    /// </summary>
    [EnumDescription("应用类型")]
    public enum HTAppType
    {
        /// <summary>
        /// 储值
        /// </summary>
        [EnumDescription("储值")]
        Storage = 10,
        /// <summary>
        /// 储值 is 10.
        /// </summary>
        [EnumDescription("储值")]
        储值 = Storage,
        /// <summary>
        /// Money is 10, as is Value below.
        /// </summary>
        [EnumDescription("储值")]
        Money = Storage,
        [EnumDescription("储值")]
        Value = Storage,
        /// <summary>
        /// Comsume is 10, spelled as it stands.
        /// </summary>
        [EnumDescription("储值")]
        Comsume = Storage,
        [EnumDescription("储值")]
        HTAmount = Storage,
        [EnumDescription("储值")]
        余额 = Storage,
        [EnumDescription("储值")]
        钱包余额 = Storage,
        [EnumDescription("储值")]
        金额卡 = Storage,
        [EnumDescription("储值")]
        储值卡 = Storage,
        [EnumDescription("储值")]
        储值应用 = Storage,
        [EnumDescription("储值")]
        账户 = Storage,
        /// <summary>
        /// PC is 10 (Storage), while POS further down is 20 (Times).
        /// </summary>
        [EnumDescription("储值")]
        PC = Storage,

        /// <summary>
        /// 计次
        /// </summary>
        [EnumDescription("计次")]
        Times = 20,
        /// <summary>
        /// 计次 is 20.
        /// </summary>
        [EnumDescription("计次")]
        计次 = Times,
        [EnumDescription("积分")]
        Count = Point,
        /// <summary>
        /// HTCount is 20.
        /// </summary>
        [EnumDescription("计次")]
        HTCount = Times,
        [EnumDescription("计次")]
        次数 = Times,
        [EnumDescription("计次")]
        充值计数 = Times,
        [EnumDescription("计次")]
        计次卡 = Times,
        [EnumDescription("计次")]
        计次应用 = Times,
        /// <summary>
        /// 优惠卡 is 20.
        /// </summary>
        [EnumDescription("计次")]
        优惠卡 = Times,
        /// <summary>
        /// POS is 20.
        /// </summary>
        [EnumDescription("计次")]
        POS = Times,

        /// <summary>
        /// 期限
        /// </summary>
        [EnumDescription("期限")]
        Limit = 30,
        /// <summary>
        /// 期限 is 30.
        /// </summary>
        [EnumDescription("期限")]
        期限 = Limit,
        /// <summary>
        /// Day is 30, as is Period below.
        /// </summary>
        [EnumDescription("期限")]
        Day = Limit,
        [EnumDescription("期限")]
        Period = Limit,
        [EnumDescription("期限")]
        TimeType = Limit,
        /// <summary>
        /// AT_Time is 30.
        /// </summary>
        [EnumDescription("期限")]
        AT_Time = Limit,
        [EnumDescription("积分")]
        HTTime = Point,
        /// <summary>
        /// 记时 is 30.
        /// </summary>
        [EnumDescription("期限")]
        记时 = Limit,
        [EnumDescription("期限")]
        充值计时 = Limit,
        [EnumDescription("期限")]
        时效卡 = Limit,
        [EnumDescription("期限")]
        期限卡 = Limit,
        [EnumDescription("期限")]
        计时应用 = Limit,
        [EnumDescription("期限")]
        卡项 = Limit,
        [EnumDescription("期限")]
        特殊 = Limit,
        [EnumDescription("期限")]
        不计值 = Limit,
        /// <summary>
        /// HTAuth is 30.
        /// </summary>
        [EnumDescription("期限")]
        HTAuth = Limit,

        /// <summary>
        /// 积分
        /// </summary>
        [EnumDescription("积分")]
        Point = 40,
    }

    /// <summary>
    /// 日志类型
    /// </summary>
    [EnumDescription("日志类型")]
    public enum HTLogType
    {
        /// <summary>
        /// 系统日志
        /// </summary>
        [EnumDescription("核心操作")]
        System = 10,
        /// <summary>
        /// SysDeal is 10. HTLogType has only three numbers, 10, 20 and 30, because every alias
        /// chain ends at System, Login or OpenWin.
        /// </summary>
        [EnumDescription("核心操作")]
        SysDeal = System,
        /// <summary>
        /// 加载 is 10.
        /// </summary>
        [EnumDescription("核心操作")]
        加载 = System,
        [EnumDescription("核心操作")]
        系统 = System,
        /// <summary>
        /// DbVisit is 10.
        /// </summary>
        [EnumDescription("核心操作")]
        DbVisit = System,
        [EnumDescription("核心操作")]
        Player = System,
        [EnumDescription("核心操作")]
        系统操作员 = System,
        [EnumDescription("核心操作")]
        系统操作 = System,
        [EnumDescription("核心操作")]
        DataBase = System,
        [EnumDescription("核心操作")]
        tlThread = System,
        [EnumDescription("核心操作")]
        系统重要日志 = System,
        [EnumDescription("核心操作")]
        运行 = System,
        [EnumDescription("核心操作")]
        SysMonitor = System,
        /// <summary>
        /// 灯光控制 is 10.
        /// </summary>
        [EnumDescription("核心操作")]
        灯光控制 = System,
        [EnumDescription("核心操作")]
        DeviceManager = System,
        /// <summary>
        /// 核心操作 is 10.
        /// </summary>
        [EnumDescription("核心操作")]
        核心操作 = System,
        /// <summary>
        /// 重要操作 names Login (20) before Login is declared. C# allows this because the references do
        /// not form a cycle.
        /// </summary>
        [EnumDescription("重要操作")]
        重要操作 = Login,
        [EnumDescription("核心操作")]
        InstallModify = System,
        /// <summary>
        /// 数据库操作 is 10.
        /// </summary>
        [EnumDescription("核心操作")]
        数据库操作 = System,
        [EnumDescription("核心操作")]
        系统日志 = System,
        [EnumDescription("核心操作")]
        业务监控 = System,
        [EnumDescription("核心操作")]
        Administrator = System,
        [EnumDescription("核心操作")]
        SysOpen = System,
        /// <summary>
        /// InstSet is 10.
        /// </summary>
        [EnumDescription("核心操作")]
        InstSet = System,

        /// <summary>
        /// 登录日志
        /// </summary>
        [EnumDescription("重要操作")]
        Login = 20,
        /// <summary>
        /// LoginForm is 20.
        /// </summary>
        [EnumDescription("重要操作")]
        LoginForm = Login,
        /// <summary>
        /// Loigin is 20, spelled as it stands.
        /// </summary>
        [EnumDescription("重要操作")]
        Loigin = Login,
        /// <summary>
        /// 系统启动 is 20.
        /// </summary>
        [EnumDescription("重要操作")]
        系统启动 = Login,
        [EnumDescription("重要操作")]
        LoginOperate = Login,
        /// <summary>
        /// 操作员登录 is 20.
        /// </summary>
        [EnumDescription("重要操作")]
        操作员登录 = Login,
        [EnumDescription("重要操作")]
        ltProgram = Login,
        [EnumDescription("重要操作")]
        Logon_Open = Login,

        /// <summary>
        /// 进入窗口
        /// </summary>
        [EnumDescription("普通操作")]
        OpenWin = 30,
        /// <summary>
        /// Frm is 30.
        /// </summary>
        [EnumDescription("普通操作")]
        Frm = OpenWin,
        [EnumDescription("普通操作")]
        进入窗口 = OpenWin,
        [EnumDescription("普通操作")]
        窗口跳转 = OpenWin,
        /// <summary>
        /// HTFrmRPRecordSection is 30.
        /// </summary>
        [EnumDescription("普通操作")]
        HTFrmRPRecordSection = OpenWin,
        [EnumDescription("普通操作")]
        Open = OpenWin,
        [EnumDescription("普通操作")]
        OprtForm = OpenWin,
        [EnumDescription("普通操作")]
        浏览 = OpenWin,
        [EnumDescription("普通操作")]
        WinOpen = OpenWin,
        /// <summary>
        /// LogType_01_进入窗口 is 30.
        /// </summary>
        [EnumDescription("普通操作")]
        LogType_01_进入窗口 = OpenWin,
        [EnumDescription("普通操作")]
        窗口 = OpenWin,
        [EnumDescription("普通操作")]
        营业720_进出查询 = OpenWin,
        [EnumDescription("普通操作")]
        opencm = OpenWin,
        [EnumDescription("普通操作")]
        策略设置窗口 = OpenWin,
        [EnumDescription("普通操作")]
        Browse = OpenWin,
        [EnumDescription("普通操作")]
        Manage = OpenWin,
        /// <summary>
        /// HTLogType30 is 30.
        /// </summary>
        [EnumDescription("普通操作")]
        HTLogType30 = OpenWin,
        [EnumDescription("普通操作")]
        主窗体ListClick = OpenWin,
        [EnumDescription("普通操作")]
        Read = OpenWin,
        [EnumDescription("普通操作")]
        OpenWindow = OpenWin,
        [EnumDescription("普通操作")]
        Visit = OpenWin,
        [EnumDescription("普通操作")]
        打开窗口 = OpenWin,
        [EnumDescription("普通操作")]
        PageAccess = OpenWin,
        [EnumDescription("普通操作")]
        Browser = OpenWin,
        [EnumDescription("普通操作")]
        窗口控制 = OpenWin,
        [EnumDescription("普通操作")]
        OprtQuery = OpenWin,
        [EnumDescription("普通操作")]
        窗口操作 = OpenWin,
        [EnumDescription("普通操作")]
        Tab_TKShopTicket_Enter = OpenWin,
        [EnumDescription("普通操作")]
        UI = OpenWin,
        [EnumDescription("普通操作")]
        Query = OpenWin,
        [EnumDescription("普通操作")]
        Information = OpenWin,
        [EnumDescription("普通操作")]
        _P_EnterWin = OpenWin,
        [EnumDescription("普通操作")]
        功能窗口操作 = OpenWin,
        [EnumDescription("普通操作")]
        浏览数据 = OpenWin,
        [EnumDescription("普通操作")]
        View_History = OpenWin,
        [EnumDescription("普通操作")]
        HTLog_DataBase_Open = OpenWin,
        [EnumDescription("普通操作")]
        APP_WIN_OPEN = OpenWin,
        [EnumDescription("普通操作")]
        View = OpenWin,
        [EnumDescription("普通操作")]
        Operate = OpenWin,
        [EnumDescription("普通操作")]
        浏览单据 = OpenWin,
        [EnumDescription("普通操作")]
        进入窗 = OpenWin,
        [EnumDescription("普通操作")]
        窗体操作 = OpenWin,
        [EnumDescription("普通操作")]
        打开 = OpenWin,
        [EnumDescription("普通操作")]
        打开数据维护功能 = OpenWin,
        [EnumDescription("普通操作")]
        进入菜单 = OpenWin,
        [EnumDescription("普通操作")]
        JINRU = OpenWin,
        /// <summary>
        /// E is 30.
        /// </summary>
        [EnumDescription("普通操作")]
        E = OpenWin,
        [EnumDescription("普通操作")]
        查询窗口 = OpenWin,
        [EnumDescription("普通操作")]
        访问窗体 = OpenWin,
        [EnumDescription("普通操作")]
        WindowLog = OpenWin,
        [EnumDescription("普通操作")]
        进入 = OpenWin,
        /// <summary>
        /// g30 is 30.
        /// </summary>
        [EnumDescription("普通操作")]
        g30 = OpenWin,
        [EnumDescription("普通操作")]
        ModuleOpen = OpenWin,
        [EnumDescription("普通操作")]
        功能查询 = OpenWin,
        [EnumDescription("普通操作")]
        查询资料 = OpenWin,
        [EnumDescription("普通操作")]
        窗体及其他按钮操作记录 = OpenWin,
        [EnumDescription("普通操作")]
        OpenForm = OpenWin,
        [EnumDescription("普通操作")]
        OprtWin = OpenWin,
        [EnumDescription("普通操作")]
        WinOprt = OpenWin,
        [EnumDescription("普通操作")]
        打开页面查询 = OpenWin,
        /// <summary>
        /// H000027_OpenWin is 30.
        /// </summary>
        [EnumDescription("普通操作")]
        H000027_OpenWin = OpenWin,
        [EnumDescription("普通操作")]
        MngTreeInto = OpenWin,
        [EnumDescription("普通操作")]
        进入模块 = OpenWin,
        [EnumDescription("普通操作")]
        VisitWin = OpenWin,
        [EnumDescription("普通操作")]
        emLogType30UI操作 = OpenWin,
        /// <summary>
        /// LT30 is 30.
        /// </summary>
        [EnumDescription("普通操作")]
        LT30 = OpenWin,
        /// <summary>
        /// Main is 30.
        /// </summary>
        [EnumDescription("普通操作")]
        Main = OpenWin,
        [EnumDescription("普通操作")]
        ENTER = OpenWin,
        [EnumDescription("普通操作")]
        进入窗体 = OpenWin,
        [EnumDescription("普通操作")]
        GoInWin = OpenWin,
        [EnumDescription("普通操作")]
        导航 = OpenWin,
        [EnumDescription("普通操作")]
        NormalOperate = OpenWin,
        [EnumDescription("普通操作")]
        AdvDataConsole = OpenWin,
        /// <summary>
        /// Enter is 30, as is ENTER above.
        /// </summary>
        [EnumDescription("普通操作")]
        Enter = OpenWin,

        /// <summary>
        /// 基础数据
        /// </summary>
        [EnumDescription("重要操作")]
        BaseData = Login,
        /// <summary>
        /// Base resolves through BaseData to Login's 20. BaseData has no number of its own, so
        /// base-data entries and login entries share 20.
        /// </summary>
        [EnumDescription("重要操作")]
        Base = BaseData,
        /// <summary>
        /// Oprt is 20.
        /// </summary>
        [EnumDescription("重要操作")]
        Oprt = BaseData,
        [EnumDescription("重要操作")]
        OprtFun = BaseData,
        [EnumDescription("重要操作")]
        Exam03 = BaseData,
        [EnumDescription("重要操作")]
        TabletOprt = BaseData,
        [EnumDescription("重要操作")]
        GatherPlan = BaseData,
        [EnumDescription("重要操作")]
        HTGL = BaseData,
        /// <summary>
        /// 节假日管理 is 20.
        /// </summary>
        [EnumDescription("重要操作")]
        节假日管理 = BaseData,
        [EnumDescription("重要操作")]
        GLMng = BaseData,
        [EnumDescription("重要操作")]
        OprtLog = BaseData,
        [EnumDescription("重要操作")]
        isOprtFun = BaseData,
        [EnumDescription("重要操作")]
        Class3 = BaseData,
        [EnumDescription("重要操作")]
        LOG_OPRT = BaseData,
        /// <summary>
        /// 公司分店 is 20.
        /// </summary>
        [EnumDescription("重要操作")]
        公司分店 = BaseData,
        [EnumDescription("重要操作")]
        BaseInfo = BaseData,
        [EnumDescription("重要操作")]
        LogTypeData = BaseData,
        [EnumDescription("重要操作")]
        RecordInfo = BaseData,
        [EnumDescription("重要操作")]
        基本数据 = BaseData,
        [EnumDescription("重要操作")]
        BasicData = BaseData,
        [EnumDescription("重要操作")]
        RepMgr = BaseData,
        /// <summary>
        /// Edit is 20, as is Mod below.
        /// </summary>
        [EnumDescription("重要操作")]
        Edit = BaseData,
        [EnumDescription("重要操作")]
        Mod = BaseData,
        [EnumDescription("重要操作")]
        ObjData = BaseData,
        [EnumDescription("重要操作")]
        MngData = BaseData,
        [EnumDescription("重要操作")]
        EditData = BaseData,
        [EnumDescription("重要操作")]
        表对象 = BaseData,
        [EnumDescription("重要操作")]
        BindingOperator = BaseData,
        [EnumDescription("重要操作")]
        RemoveBindingOperator = BaseData,
        /// <summary>
        /// UpdateData is 20, as is DeleteData below.
        /// </summary>
        [EnumDescription("重要操作")]
        UpdateData = BaseData,
        [EnumDescription("重要操作")]
        DeleteData = BaseData,
        [EnumDescription("重要操作")]
        DataOperation = BaseData,
        /// <summary>
        /// 基础数据 is 20.
        /// </summary>
        [EnumDescription("重要操作")]
        基础数据 = BaseData,

        /// <summary>
        /// 参数设置
        /// </summary>
        [EnumDescription("核心操作")]
        ParamOper = System,
        /// <summary>
        /// VenueBill_Param resolves through ParamOper to System's 10, so parameter changes are
        /// logged as core operations.
        /// </summary>
        [EnumDescription("核心操作")]
        VenueBill_Param = ParamOper,
        /// <summary>
        /// 参数 is 10.
        /// </summary>
        [EnumDescription("核心操作")]
        参数 = ParamOper,
        [EnumDescription("核心操作")]
        参数管理 = ParamOper,
        /// <summary>
        /// 短信字段 is 10.
        /// </summary>
        [EnumDescription("核心操作")]
        短信字段 = ParamOper,
        [EnumDescription("核心操作")]
        参数设置 = ParamOper,

        /// <summary>
        /// 业务日志
        /// </summary>
        [EnumDescription("重要操作")]
        Business = Login,
        /// <summary>
        /// BillMast resolves through Business to 20.
        /// </summary>
        [EnumDescription("重要操作")]
        BillMast = Business,
        [EnumDescription("重要操作")]
        Cashier = Business,
        /// <summary>
        /// 快速发手牌 is 20.
        /// </summary>
        [EnumDescription("重要操作")]
        快速发手牌 = Business,
        [EnumDescription("重要操作")]
        维护业务 = Business,
        [EnumDescription("重要操作")]
        运营日志 = Business,
        [EnumDescription("重要操作")]
        BSPutDeposit = Business,
        [EnumDescription("重要操作")]
        销售一点通 = Business,
        [EnumDescription("重要操作")]
        门票销售 = Business,
        [EnumDescription("重要操作")]
        业务操作 = Business,
        /// <summary>
        /// 库存日志 is 20.
        /// </summary>
        [EnumDescription("重要操作")]
        库存日志 = Business,
        [EnumDescription("重要操作")]
        买单付款 = Business,
        [EnumDescription("重要操作")]
        TRReg = Business,
        [EnumDescription("重要操作")]
        SignSK = Business,
        [EnumDescription("重要操作")]
        营业员系统 = Business,
        [EnumDescription("重要操作")]
        业务 = Business,
        [EnumDescription("重要操作")]
        LogTypeEmpInOut = Business,
        /// <summary>
        /// Sport is 20.
        /// </summary>
        [EnumDescription("重要操作")]
        Sport = Business,
        [EnumDescription("重要操作")]
        付款信息 = Business,
        [EnumDescription("重要操作")]
        BillSheetDeposit = Business,
        [EnumDescription("重要操作")]
        分赠 = Business,
        [EnumDescription("重要操作")]
        运营 = Business,
        [EnumDescription("重要操作")]
        反操作 = Business,
        [EnumDescription("重要操作")]
        Financial = Business,
        /// <summary>
        /// 单据打印 is 20.
        /// </summary>
        [EnumDescription("重要操作")]
        单据打印 = Business,
        [EnumDescription("重要操作")]
        商城 = Business,
        [EnumDescription("重要操作")]
        开单 = Business,
        [EnumDescription("重要操作")]
        pzgl = Business,
        [EnumDescription("重要操作")]
        微信 = Business,
        /// <summary>
        /// eBill is 20.
        /// </summary>
        [EnumDescription("重要操作")]
        eBill = Business,

        /// <summary>
        /// 错误日志
        /// </summary>
        [EnumDescription("核心操作")]
        LogType_Err = System,
        /// <summary>
        /// 错误日志 resolves through LogType_Err to 10, so error entries share 10 with system entries.
        /// </summary>
        [EnumDescription("核心操作")]
        错误日志 = LogType_Err,

        /// <summary>
        /// 操作日志
        /// </summary>
        [EnumDescription("普通操作")]
        Normal = OpenWin,
        /// <summary>
        /// Info resolves through Normal to OpenWin's 30.
        /// </summary>
        [EnumDescription("普通操作")]
        Info = Normal,
        [EnumDescription("普通操作")]
        快速写入 = Normal,
        [EnumDescription("普通操作")]
        其他 = Normal,
        [EnumDescription("普通操作")]
        一般日志 = Normal,
        /// <summary>
        /// Other is 30.
        /// </summary>
        [EnumDescription("普通操作")]
        Other = Normal,
        [EnumDescription("普通操作")]
        操作记录 = Normal,
        /// <summary>
        /// M is 30.
        /// </summary>
        [EnumDescription("普通操作")]
        M = Normal,
        /// <summary>
        /// 未知 is 30.
        /// </summary>
        [EnumDescription("普通操作")]
        未知 = Normal,
        [EnumDescription("普通操作")]
        其它 = Normal,
        [EnumDescription("普通操作")]
        Operation = Normal,
        [EnumDescription("普通操作")]
        WORK = Normal,
        [EnumDescription("普通操作")]
        eOther = Normal,
        [EnumDescription("普通操作")]
        Low = Normal,
        [EnumDescription("普通操作")]
        Exec = Normal,
        [EnumDescription("普通操作")]
        操作 = Normal,
        [EnumDescription("普通操作")]
        LOGTYPE_SOFT_NORMAL = Normal,
        [EnumDescription("普通操作")]
        HTWen = Normal,
        /// <summary>
        /// c1_02_24 is 30.
        /// </summary>
        [EnumDescription("普通操作")]
        c1_02_24 = Normal,
        [EnumDescription("普通操作")]
        OPER = Normal,
        [EnumDescription("普通操作")]
        操作流程 = Normal,
        [EnumDescription("普通操作")]
        Common = Normal,
        /// <summary>
        /// Part is 30.
        /// </summary>
        [EnumDescription("普通操作")]
        Part = Normal,
        [EnumDescription("普通操作")]
        lgPress = Normal,
        [EnumDescription("普通操作")]
        日常操作 = Normal,
        [EnumDescription("普通操作")]
        正常 = Normal,
        [EnumDescription("普通操作")]
        常规操作 = Normal,
        [EnumDescription("普通操作")]
        操作日志 = Normal,
        [EnumDescription("普通操作")]
        UserAction = Normal,
        [EnumDescription("普通操作")]
        其它操作 = Normal,
        [EnumDescription("普通操作")]
        一般 = Normal,
        /// <summary>
        /// Yes is 30 and is the last name. A stored 30 may print as any of several dozen names.
        /// </summary>
        [EnumDescription("普通操作")]
        Yes = Normal,
    }

    /// <summary>
    /// 账单状态
    /// </summary>
    [EnumDescription("账单状态")]
    public enum HTBillStatus
    {
        /// <summary>
        /// 未结账
        /// </summary>
        [EnumDescription("未结账")]
        Initial = 10,
        /// <summary>
        /// Normal is 10.
        /// </summary>
        [EnumDescription("未结账")]
        Normal = Initial,
        /// <summary>
        /// None is 10.
        /// </summary>
        [EnumDescription("未结账")]
        None = Initial,
        [EnumDescription("未结账")]
        BS_Normal = Initial,
        /// <summary>
        /// 未结账 is 10.
        /// </summary>
        [EnumDescription("未结账")]
        未结账 = Initial,
        [EnumDescription("未结账")]
        BillStatus_Open = Initial,
        /// <summary>
        /// Process is 10.
        /// </summary>
        [EnumDescription("未结账")]
        Process = Initial,
        [EnumDescription("未结账")]
        正在处理 = Initial,
        [EnumDescription("未结账")]
        计时消费 = Initial,
        /// <summary>
        /// 已开台 is 10.
        /// </summary>
        [EnumDescription("未结账")]
        已开台 = Initial,
        [EnumDescription("未结账")]
        UnCheckOut = Initial,
        /// <summary>
        /// Consume is 10.
        /// </summary>
        [EnumDescription("未结账")]
        Consume = Initial,

        /// <summary>
        /// 待付款
        /// </summary>
        [EnumDescription("待付款")]
        BillPay = 20,
        /// <summary>
        /// Pay is 20.
        /// </summary>
        [EnumDescription("待付款")]
        Pay = BillPay,
        [EnumDescription("待付款")]
        ToPay = BillPay,
        [EnumDescription("待付款")]
        BillToPayStatus = BillPay,
        /// <summary>
        /// PreCheckOut is 20.
        /// </summary>
        [EnumDescription("待付款")]
        PreCheckOut = BillPay,

        /// <summary>
        /// 积分付款
        /// </summary>
        [EnumDescription("积分付款")]
        ScorePay = 30,

        /// <summary>
        /// 已结账
        /// </summary>
        [EnumDescription("已结账")]
        Finish = 40,
        /// <summary>
        /// 已结账 is 40.
        /// </summary>
        [EnumDescription("已结账")]
        已结账 = Finish,
        [EnumDescription("已结账")]
        BillOver = Finish,
        [EnumDescription("已结账")]
        payfinish = Finish,
        /// <summary>
        /// CheckOut is 40.
        /// </summary>
        [EnumDescription("已结账")]
        CheckOut = Finish,
        /// <summary>
        /// 已支付 is 40.
        /// </summary>
        [EnumDescription("已结账")]
        已支付 = Finish,
        [EnumDescription("已结账")]
        SettledAccount = Finish,
        [EnumDescription("已结账")]
        检出 = Finish,
        [EnumDescription("已结账")]
        Counter = Finish,
        [EnumDescription("已结账")]
        Audit = Finish,
        [EnumDescription("已结账")]
        已审核 = Finish,
        [EnumDescription("未结账")]
        Approve = Initial,
        /// <summary>
        /// HaveCheckOut is 40.
        /// </summary>
        [EnumDescription("已结账")]
        HaveCheckOut = Finish,
        [EnumDescription("已结账")]
        BillFinish = Finish,
        [EnumDescription("已结账")]
        SKTCPay = Finish,
        [EnumDescription("已结账")]
        BillSettledStatus = Finish,
        [EnumDescription("已结账")]
        BillStatus_CheckOut = Finish,
        /// <summary>
        /// eChecked is 40 here but 30 in HTWXBillStatus.
        /// </summary>
        [EnumDescription("已结账")]
        eChecked = Finish,

        /// <summary>
        /// 已挂账
        /// </summary>
        [EnumDescription("已挂账")]
        已挂账 = 50,

        /// <summary>
        /// 已反结账
        /// </summary>
        [EnumDescription("已反结账")]
        Reverse = 60,
        /// <summary>
        /// 反结账 is 60. ScorePay (30) and 已挂账 (50) have no aliases.
        /// </summary>
        [EnumDescription("已反结账")]
        反结账 = Reverse,
    }

    /// <summary>
    /// 账单类别
    /// </summary>
    [EnumDescription("账单类别")]
    public enum HTBillClass
    {
        /// <summary>
        /// 计费单
        /// </summary>
        [EnumDescription("计费单")]
        Normal = 10,
        /// <summary>
        /// 计费单 is 10.
        /// </summary>
        [EnumDescription("计费单")]
        计费单 = Normal,
        /// <summary>
        /// 营业单 is 10.
        /// </summary>
        [EnumDescription("计费单")]
        营业单 = Normal,
        [EnumDescription("计费单")]
        Charge = Normal,
        [EnumDescription("计费单")]
        ConsumeApp = Normal,
        [EnumDescription("计费单")]
        BC_Normal = Normal,
        /// <summary>
        /// MemberCost is 10 here but 1101 in HTRecordPrint.
        /// </summary>
        [EnumDescription("计费单")]
        MemberCost = Normal,
        [EnumDescription("计费单")]
        BillClass_Handcard = Normal,
        [EnumDescription("计费单")]
        BillClassFWFB = Normal,
        /// <summary>
        /// eSellTicket is 10 here but 110 in HTWXBillType.
        /// </summary>
        [EnumDescription("计费单")]
        eSellTicket = Normal,
        [EnumDescription("计费单")]
        Sale = Normal,
        /// <summary>
        /// Train is 10. OtherInOut (20) and Back (30) have no aliases.
        /// </summary>
        [EnumDescription("计费单")]
        Train = Normal,

        /// <summary>
        /// 其它收支
        /// </summary>
        [EnumDescription("其它收支")]
        OtherInOut = 20,

        /// <summary>
        /// 退款单
        /// </summary>
        [EnumDescription("退款单")]
        Back = 30,
    }

    /// <summary>
    /// 卡状态
    /// </summary>
    [EnumDescription("卡状态")]
    public enum HTCardStatus
    {
        /// <summary>
        /// 正常
        /// </summary>
        [EnumDescription("正常")]
        Normal = 10,
        /// <summary>
        /// 正常 is 10.
        /// </summary>
        [EnumDescription("正常")]
        正常 = Normal,
        /// <summary>
        /// Active is 10.
        /// </summary>
        [EnumDescription("正常")]
        Active = Normal,
        [EnumDescription("正常")]
        HCST_Normal = Normal,

        /// <summary>
        /// 冻结
        /// </summary>
        [EnumDescription("冻结")]
        冻结 = 20,
        /// <summary>
        /// DongJie is 20. The primary member 冻结 has a Chinese name.
        /// </summary>
        [EnumDescription("冻结")]
        DongJie = 冻结,
        /// <summary>
        /// Locked is 20.
        /// </summary>
        [EnumDescription("冻结")]
        Locked = 冻结,

        /// <summary>
        /// 挂失
        /// </summary>
        [EnumDescription("挂失")]
        挂失 = 30,
        /// <summary>
        /// GuaShi is 30.
        /// </summary>
        [EnumDescription("挂失")]
        GuaShi = 挂失,

        /// <summary>
        /// 报损
        /// </summary>
        [EnumDescription("报损")]
        报损 = 40,
        /// <summary>
        /// BaoSun is 40.
        /// </summary>
        [EnumDescription("报损")]
        BaoSun = 报损,

        /// <summary>
        /// 退卡
        /// </summary>
        [EnumDescription("退卡")]
        退卡 = 50,
        /// <summary>
        /// TuiKa is 50.
        /// </summary>
        [EnumDescription("退卡")]
        TuiKa = 退卡,
        [EnumDescription("退卡")]
        已退卡 = 退卡,
        /// <summary>
        /// Return is 50. Delete (60) has no alias.
        /// </summary>
        [EnumDescription("退卡")]
        Return = 退卡,

        /// <summary>
        /// 删除
        /// </summary>
        [EnumDescription("删除")]
        Delete = 60,
    }

    /// <summary>
    /// 手牌状态
    /// </summary>
    [EnumDescription("手牌状态")]
    public enum HTHandCardStatus
    {
        /// <summary>
        /// 正常
        /// </summary>
        [EnumDescription("正常")]
        Normal = 10,
        /// <summary>
        /// 正常 is 10.
        /// </summary>
        [EnumDescription("正常")]
        正常 = Normal,
        [EnumDescription("正常")]
        HCST_Normal = Normal,
        [EnumDescription("正常")]
        HandCardStatus_Normal = Normal,
        /// <summary>
        /// 回收完毕 is 10.
        /// </summary>
        [EnumDescription("正常")]
        回收完毕 = Normal,
        [EnumDescription("正常")]
        发放 = Normal,
        [EnumDescription("正常")]
        MASetOut = Normal,
        /// <summary>
        /// FaKa is 10.
        /// </summary>
        [EnumDescription("正常")]
        FaKa = Normal,
        /// <summary>
        /// 发卡 is 10 here, and 10 in HTHandCardEvtType as well.
        /// </summary>
        [EnumDescription("正常")]
        发卡 = Normal,

        /// <summary>
        /// 挂失
        /// </summary>
        [EnumDescription("挂失")]
        挂失 = 20,
        /// <summary>
        /// GuaShi is 20 here but 30 in HTCardStatus.
        /// </summary>
        [EnumDescription("挂失")]
        GuaShi = 挂失,
        /// <summary>
        /// HandCardStatus_Lost is 20.
        /// </summary>
        [EnumDescription("挂失")]
        HandCardStatus_Lost = 挂失,

        /// <summary>
        /// 已损坏
        /// </summary>
        [EnumDescription("已损坏")]
        已损坏 = 30,
        /// <summary>
        /// BaoSun is 30 here but 40 in HTCardStatus.
        /// </summary>
        [EnumDescription("已损坏")]
        BaoSun = 已损坏,
    }

    /// <summary>
    /// 会员收支类型
    /// </summary>
    [EnumDescription("会员收支类型")]
    public enum HTEmpInOutType
    {
        /// <summary>
        /// 充值
        /// </summary>
        [EnumDescription("充值")]
        EmpAppIn = 10,
        /// <summary>
        /// 充值 is 10.
        /// </summary>
        [EnumDescription("充值")]
        充值 = EmpAppIn,
        [EnumDescription("充值")]
        续款 = EmpAppIn,
        /// <summary>
        /// AppInByDeposit is 10.
        /// </summary>
        [EnumDescription("充值")]
        AppInByDeposit = EmpAppIn,
        [EnumDescription("充值")]
        MemberIn = EmpAppIn,
        /// <summary>
        /// eInM50 is 10.
        /// </summary>
        [EnumDescription("充值")]
        eInM50 = EmpAppIn,

        /// <summary>
        /// 消费
        /// </summary>
        [EnumDescription("消费")]
        EmpAppOut = 20,
        /// <summary>
        /// 消费 is 20.
        /// </summary>
        [EnumDescription("消费")]
        消费 = EmpAppOut,
        [EnumDescription("消费")]
        产生消费 = EmpAppOut,
        /// <summary>
        /// 扣款 is 20.
        /// </summary>
        [EnumDescription("消费")]
        扣款 = EmpAppOut,
        /// <summary>
        /// EIT_VenueHT is 20.
        /// </summary>
        [EnumDescription("消费")]
        EIT_VenueHT = EmpAppOut,

        /// <summary>
        /// 账单取消
        /// </summary>
        [EnumDescription("账单取消")]
        账单取消 = 30,

        /// <summary>
        /// 会员分赠
        /// </summary>
        [EnumDescription("会员分赠")]
        会员分赠 = 40,
    }

    /// <summary>
    /// 会员状态
    /// </summary>
    [EnumDescription("会员状态")]
    public enum HTEmpStatus
    {
        /// <summary>
        /// 未启用：新建会员即可用（充值、退款、冻结都要求正常），与正常同值
        /// </summary>
        [EnumDescription("正常")]
        Unused = Normal,

        /// <summary>
        /// 正常
        /// </summary>
        [EnumDescription("正常")]
        Normal = 20,
        /// <summary>
        /// 正常 is 20, and so is Unused, which is declared above Normal.
        /// </summary>
        [EnumDescription("正常")]
        正常 = Normal,
        /// <summary>
        /// 在职 is 20.
        /// </summary>
        [EnumDescription("正常")]
        在职 = Normal,
        [EnumDescription("正常")]
        HES_Normal = Normal,
        /// <summary>
        /// Student is 20.
        /// </summary>
        [EnumDescription("正常")]
        Student = Normal,
        /// <summary>
        /// emEmpStatus20Normal is 20.
        /// </summary>
        [EnumDescription("正常")]
        emEmpStatus20Normal = Normal,

        /// <summary>
        /// 冻结
        /// </summary>
        [EnumDescription("冻结")]
        冻结 = 40,
        /// <summary>
        /// Stop is 40.
        /// </summary>
        [EnumDescription("冻结")]
        Stop = 冻结,
        /// <summary>
        /// emEmpStatus40Conge is 40.
        /// </summary>
        [EnumDescription("冻结")]
        emEmpStatus40Conge = 冻结,

        /// <summary>
        /// 销户
        /// </summary>
        [EnumDescription("销户")]
        emEmpStatus60Close = 60,
    }

    /// <summary>
    /// 卡事件类型
    /// </summary>
    [EnumDescription("卡事件类型")]
    public enum HTCardEvtType
    {
        /// <summary>
        /// 发卡
        /// </summary>
        [EnumDescription("发卡")]
        发卡 = 10,
        /// <summary>
        /// New is 10.
        /// </summary>
        [EnumDescription("发卡")]
        New = 发卡,
        /// <summary>
        /// 发卡收取押金 is 10.
        /// </summary>
        [EnumDescription("发卡")]
        发卡收取押金 = 发卡,

        /// <summary>
        /// 退卡
        /// </summary>
        [EnumDescription("退卡")]
        退卡 = 20,
        /// <summary>
        /// 会员卡片退卡返还押金 is 20.
        /// </summary>
        [EnumDescription("退卡")]
        会员卡片退卡返还押金 = 退卡,

        /// <summary>
        /// 冻结
        /// </summary>
        [EnumDescription("冻结")]
        冻结 = 30,
        /// <summary>
        /// Lock is 30. Note that 冻结 is 30 in this enum but 20 in HTCardStatus.
        /// </summary>
        [EnumDescription("冻结")]
        Lock = 冻结,

        /// <summary>
        /// 解冻
        /// </summary>
        [EnumDescription("解冻")]
        解冻 = 40,

        /// <summary>
        /// 挂失
        /// </summary>
        [EnumDescription("挂失")]
        挂失 = 50,

        /// <summary>
        /// 解挂
        /// </summary>
        [EnumDescription("解挂")]
        解挂 = 60,

        /// <summary>
        /// 报损
        /// </summary>
        [EnumDescription("报损")]
        报损 = 70,
    }

    /// <summary>
    /// 会员事件类型
    /// </summary>
    [EnumDescription("会员事件类型")]
    public enum HTEmpEvtType
    {
        /// <summary>
        /// 开户
        /// </summary>
        [EnumDescription("开户")]
        Evt10 = 10,
        /// <summary>
        /// Create is 10.
        /// </summary>
        [EnumDescription("开户")]
        Create = Evt10,
        /// <summary>
        /// NewJoin is 10.
        /// </summary>
        [EnumDescription("开户")]
        NewJoin = Evt10,
        /// <summary>
        /// EmpNoNormalCreate is 10.
        /// </summary>
        [EnumDescription("开户")]
        EmpNoNormalCreate = Evt10,

        /// <summary>
        /// 冻结
        /// </summary>
        [EnumDescription("冻结")]
        Evt40 = 40,
        /// <summary>
        /// 冻结 is 40.
        /// </summary>
        [EnumDescription("冻结")]
        冻结 = Evt40,

        /// <summary>
        /// 解冻
        /// </summary>
        [EnumDescription("解冻")]
        Evt50 = 50,
        /// <summary>
        /// 解冻 is 50. Evt90 has no alias.
        /// </summary>
        [EnumDescription("解冻")]
        解冻 = Evt50,

        /// <summary>
        /// 销户
        /// </summary>
        [EnumDescription("销户")]
        Evt90 = 90,
    }

    /// <summary>
    /// 人员身份
    /// </summary>
    [EnumDescription("人员身份")]
    public enum HTEmpIdentity
    {
        /// <summary>
        /// 会员
        /// </summary>
        [EnumDescription("会员")]
        会员 = 10,
        /// <summary>
        /// vipEmp is 10.
        /// </summary>
        [EnumDescription("会员")]
        vipEmp = 会员,

        /// <summary>
        /// 员工
        /// </summary>
        [EnumDescription("员工")]
        员工 = 20,
        /// <summary>
        /// vipTrainer is 20.
        /// </summary>
        [EnumDescription("员工")]
        vipTrainer = 员工,
        /// <summary>
        /// Trainer is 20.
        /// </summary>
        [EnumDescription("员工")]
        Trainer = 员工,
    }

    /// <summary>
    /// 企业员工状态
    /// </summary>
    [EnumDescription("企业员工状态")]
    public enum HTCompanyEmpStatus
    {
        /// <summary>
        /// 提交审核
        /// </summary>
        [EnumDescription("提交审核")]
        TJSH = 10,

        /// <summary>
        /// 正常
        /// </summary>
        [EnumDescription("正常")]
        ZC = 20,
        /// <summary>
        /// JobNormal is 20.
        /// </summary>
        [EnumDescription("正常")]
        JobNormal = ZC,
        /// <summary>
        /// P2_Valid is 20.
        /// </summary>
        [EnumDescription("正常")]
        P2_Valid = ZC,

        /// <summary>
        /// 冻结
        /// </summary>
        [EnumDescription("冻结")]
        DJ = 30,
        /// <summary>
        /// P3_DongJie is 30.
        /// </summary>
        [EnumDescription("冻结")]
        P3_DongJie = DJ,
    }

    /// <summary>
    /// 企业员工类型
    /// </summary>
    [EnumDescription("企业员工类型")]
    public enum HTCompanyEmpType
    {
        /// <summary>
        /// 导入
        /// </summary>
        [EnumDescription("导入")]
        DataAssistant = 10,
    }

    /// <summary>
    /// 商品售价类型
    /// </summary>
    [EnumDescription("商品售价类型")]
    public enum HTGoodsSellPriceType
    {
        /// <summary>
        /// 售价1
        /// </summary>
        [EnumDescription("售价1")]
        SellPrice1 = 10,
        /// <summary>
        /// g10 is 10.
        /// </summary>
        [EnumDescription("售价1")]
        g10 = SellPrice1,
        /// <summary>
        /// Level1 is 10.
        /// </summary>
        [EnumDescription("售价1")]
        Level1 = SellPrice1,
        [EnumDescription("售价1")]
        销售价1 = SellPrice1,
        /// <summary>
        /// NumberOne is 10 here but 20 in HTScoreType.
        /// </summary>
        [EnumDescription("售价1")]
        NumberOne = SellPrice1,
        /// <summary>
        /// 价格1 is 10.
        /// </summary>
        [EnumDescription("售价1")]
        价格1 = SellPrice1,

        /// <summary>
        /// 售价2
        /// </summary>
        [EnumDescription("售价2")]
        SellPrice2 = 20,
        /// <summary>
        /// g20 is 20.
        /// </summary>
        [EnumDescription("售价2")]
        g20 = SellPrice2,
        [EnumDescription("售价2")]
        Level2 = SellPrice2,
        [EnumDescription("售价2")]
        销售价2 = SellPrice2,
        /// <summary>
        /// NumberTwo is 20 here but 30 in HTScoreType.
        /// </summary>
        [EnumDescription("售价2")]
        NumberTwo = SellPrice2,
        [EnumDescription("售价2")]
        价格2 = SellPrice2,

        /// <summary>
        /// 售价3
        /// </summary>
        [EnumDescription("售价3")]
        SellPrice3 = 30,
        /// <summary>
        /// g30 is 30.
        /// </summary>
        [EnumDescription("售价3")]
        g30 = SellPrice3,
        [EnumDescription("售价3")]
        Level3 = SellPrice3,
        [EnumDescription("售价3")]
        销售价3 = SellPrice3,
        /// <summary>
        /// NumberThree is 30.
        /// </summary>
        [EnumDescription("售价3")]
        NumberThree = SellPrice3,
        [EnumDescription("售价3")]
        价格3 = SellPrice3,
        /// <summary>
        /// 实时价格 resolves to SellPrice1 (10). No separate live-price number exists.
        /// </summary>
        [EnumDescription("售价1")]
        实时价格 = SellPrice1,
    }

    /// <summary>
    /// 商品类型
    /// </summary>
    [EnumDescription("商品类型")]
    public enum HTGoodsType
    {
        /// <summary>
        /// 库存
        /// </summary>
        [EnumDescription("库存")]
        Store = 10,

        /// <summary>
        /// 销售
        /// </summary>
        [EnumDescription("销售")]
        Sell = 20,

        /// <summary>
        /// 租赁
        /// </summary>
        [EnumDescription("租赁")]
        Lease = 30,
    }

    /// <summary>
    /// 门店商品权限
    /// </summary>
    [EnumDescription("门店商品权限")]
    public enum HTShopGoodsPermit
    {
        /// <summary>
        /// 库存允许
        /// </summary>
        [EnumDescription("库存允许")]
        库存允许 = 10,
    }

    /// <summary>
    /// 日志查看范围
    /// </summary>
    [EnumDescription("日志查看范围")]
    public enum HTLogOprtType
    {
        /// <summary>
        /// 操作员自己
        /// </summary>
        [EnumDescription("操作员自己")]
        Owner = 10,
        /// <summary>
        /// 操作员自己 is 10.
        /// </summary>
        [EnumDescription("操作员自己")]
        操作员自己 = Owner,

        /// <summary>
        /// 操作员下级
        /// </summary>
        [EnumDescription("操作员下级")]
        操作员下级 = 20,

        /// <summary>
        /// 选择的操作员
        /// </summary>
        [EnumDescription("选择的操作员")]
        Sel = 30,

        /// <summary>
        /// 全部
        /// </summary>
        [EnumDescription("全部")]
        All = 40,
    }

    /// <summary>
    /// 手牌授权类型
    /// </summary>
    [EnumDescription("手牌授权类型")]
    public enum HTHandCardGrantType
    {
        /// <summary>
        /// 场馆
        /// </summary>
        [EnumDescription("场馆")]
        euVenue = 10,
    }

    /// <summary>
    /// 收支类别
    /// </summary>
    [EnumDescription("收支类别")]
    public enum HTOtherInOutClass
    {
        /// <summary>
        /// 其它
        /// </summary>
        [EnumDescription("其它")]
        其它支出 = 20,
    }

    /// <summary>
    /// 来电状态
    /// </summary>
    [EnumDescription("来电状态")]
    public enum HTPhoneCallStatus
    {
        /// <summary>
        /// 未处理
        /// </summary>
        [EnumDescription("未处理")]
        未处理 = 10,
    }

    /// <summary>
    /// 所有者类型
    /// </summary>
    [EnumDescription("所有者类型")]
    public enum HTOwnerType
    {
        /// <summary>
        /// 本地设置
        /// </summary>
        [EnumDescription("本地设置")]
        OT_SHSet = 10,
    }

    /// <summary>
    /// 设备类型
    /// </summary>
    [EnumDescription("设备类型")]
    public enum HTDevType
    {
        /// <summary>
        /// 灯控
        /// </summary>
        [EnumDescription("灯控")]
        Lamp = 10,
    }

    /// <summary>
    /// 设备数据分析结果
    /// </summary>
    [EnumDescription("设备数据分析结果")]
    public enum HTAnalyseResult
    {
        /// <summary>
        /// 未分析
        /// </summary>
        [EnumDescription("未分析")]
        UnDefine = 10,

        /// <summary>
        /// 分析中
        /// </summary>
        [EnumDescription("分析中")]
        Analysising = 20,

        /// <summary>
        /// 分析成功(交易)
        /// </summary>
        [EnumDescription("分析成功")]
        OK = 30,
        /// <summary>
        /// 交易 is OK's 30.
        /// </summary>
        [EnumDescription("分析成功")]
        交易 = OK,

        /// <summary>
        /// 分析错误
        /// </summary>
        [EnumDescription("分析错误")]
        Fail = 40,
    }

    /// <summary>
    /// 设备记录类型
    /// </summary>
    [EnumDescription("设备记录类型")]
    public enum HTDevRecordType
    {
        /// <summary>
        /// 充值
        /// </summary>
        [EnumDescription("充值")]
        INReCharge = 10,

        /// <summary>
        /// 充值冲正
        /// </summary>
        [EnumDescription("充值冲正")]
        INReChargeRev = 20,

        /// <summary>
        /// 扣款
        /// </summary>
        [EnumDescription("扣款")]
        OutDebit = 30,

        /// <summary>
        /// 扣款冲正
        /// </summary>
        [EnumDescription("扣款冲正")]
        OutDebitRev = 40,
    }
    #endregion
}
