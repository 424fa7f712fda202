using System;
using System.Drawing;

using MIROVIA.Model;

namespace MIROVIA.Global
{
    /// <summary>
    /// 全局信息的类:
    /// </summary>
    public class HTParamDefaultInfo
    {        
        /// <summary>
        /// Every member of this class is a public static field, so an instance holds no state and
        /// this constructor only exists to allow one to be created; all readers share one copy of
        /// each value, and an assignment anywhere in the process is seen by every later reader.
        /// </summary>
        public HTParamDefaultInfo()
        { }

        #region 页面默认信息

        /// <summary>
        /// 【全局】页面记录大小
        /// </summary>
        public static int gnAppPageSize = 100;

        #endregion
         
        #region 数据库业务参数

        /// <summary>
        /// 【全局】十级系统日志保留天数
        /// </summary>
        public static int gnDelLog10 = 365;
        
        /// <summary>
        /// 【全局】二十级系统日志保留天数
        /// </summary>
        public static int gnDelLog20 = 180;
        
        /// <summary>
        /// 【全局】三十级系统日志保留天数
        /// </summary>
        public static int gnDelLog30 = 90;

        #endregion

        #region 场馆参数

        ///<summary>
        /// 【全局】全场馆号牌跑马灯展示
        ///</summary>
        public static bool gbIsPartAllOprt = true;

        /// <summary>
        /// 【全局】场馆城市节假日显示，
        /// </summary>
        public static bool gbIsShopHoliday = false;

        /// <summary>
        /// 【全局】场馆周五是节假日控制
        /// </summary>
        public static bool gbFridayIsHoliday = false;

        /// <summary>
        /// 【全局】场馆周六是节假日控制
        /// </summary>
        public static bool gbSaturdayIsHoliday = true;

        /// <summary>
        /// 【全局】场馆周日是节假日控制
        /// </summary>
        public static bool gbSundayIsHoliday = true;
        
        ///<summary>
        /// 【全局】全场馆数据权限
        ///</summary>
        public static bool gbIsShopAllOprt = true;
        
        #endregion

        #region 场馆场地

        /// <summary>
        /// 【全局】场地允许启用
        /// </summary>
        public static bool gbIsVenueActive = true;
        
        /// <summary>
        /// 【全局】全场馆场地权限
        /// </summary>
        public static bool gbIsAllVenue = true;

        /// <summary>
        /// 【全局】空闲状态显示颜色
        /// </summary>
        public static Color gclrVenueStatusColorFree = Color.FromArgb(100,67, 206, 49);
        
        /// <summary>
        /// 【全局】禁用状态显示颜色
        /// </summary>
        public static Color gclrVenueStatusColorDisable = Color.FromArgb(100, 0, 100, 0);
        
        /// <summary>
        /// 【全局】预留状态显示颜色
        /// </summary>
        public static Color gclrVenueStatusColorPoint = Color.FromArgb(128,0,128,128);

        /// <summary>
        /// 【全局】预约普通状态显示颜色
        /// </summary>
        public static Color gclrVenueStatusColorBookCommon = Color.FromArgb(150,128, 255, 0);
        
        /// <summary>
        /// 【全局】预约固定状态显示颜色
        /// </summary>
        public static Color gclrVenueStatusColorBookFix = Color.FromArgb(150, 0, 255, 0);
        
        /// <summary>
        /// 【全局】预约训练状态显示颜色
        /// </summary>
        public static Color gclrVenueStatusColorBookTrain = Color.FromArgb(150, 48, 207, 60);

        /// <summary>
        /// 【全局】使用状态显示颜色
        /// </summary>
        public static Color gclrVenueStatusColorUse = Color.FromArgb(100, 255, 0, 128);
        
        /// <summary>
        /// 【全局】计费 警告状态显示颜色
        /// </summary>
        public static Color gclrVenueStatusColorWarn = Color.FromArgb(200, 255, 255, 0);

        /// <summary>
        /// 【全局】计费 超时状态显示颜色
        /// </summary>
        public static Color gclrVenueStatusColorTimeOut = Color.FromArgb(150, 255, 0, 0);
        
        /// <summary>
        /// 【全局】暂估营业额状态显示颜色
        /// </summary>
        public static Color gclrVenueStatusColorTmpPay = Color.FromArgb(100, 0, 128, 255);
        
        /// <summary>
        /// 【全局】已支付状态显示颜色
        /// </summary>
        public static Color gclrVenueStatusColorPay = Color.FromArgb(200, 0, 128, 255);

        #endregion

        #region 场地价格

        /// <summary>
        /// 【全局】时间价格，未定义状态显示颜色
        /// </summary>
        public static Color gclrVenuePriceColorNoSpecify = Color.FromArgb(100, 0, 100, 0);

        /// <summary>
        /// 【全局】时间价格，公共时间价格显示颜色
        /// </summary>
        public static Color gclrVenuePriceColorCommon = Color.FromArgb(100, 128, 255, 128);
        
        /// <summary>
        /// 【全局】时间价格，员工时间价格显示颜色
        /// </summary>
        public static Color gclrVenuePriceColorEmp = Color.FromArgb(100, 255, 128, 155);
        
        /// <summary>
        /// 【全局】时间价格，特殊需弹窗输入时间价格显示颜色
        /// </summary>
        public static Color gclrVenuePriceColorSpecial = Color.FromArgb(100, 255, 0, 128);

        #endregion

        #region 计费方式

        /// <summary>
        /// 【全局】包场时段开始时间
        /// </summary>
        public static DateTime gdtVenueBillStartTime = new DateTime(2010, 1, 1, 9, 0, 0);
        
        /// <summary>
        /// 【全局】包场时段结束时间
        /// </summary>
        public static DateTime gdtVenueBillEndTime = new DateTime(2010, 1, 1, 23, 0, 0);
        
        /// <summary>
        /// 【全局】包场时段结束是否到次日
        /// </summary>
        public static bool gbVenueBillNextDay = false;
        
        /// <summary>
        /// 【全局】最小计时
        /// </summary>
        public static int gnVenueBillMinTime = 60;
        
        /// <summary>
        /// 【全局】计费员工数量
        /// </summary>
        public static decimal gdecVenueBillEmpNum = 1;
        
        #endregion

        #region 场地预约

        /// <summary>
        /// 【全局】预约参数投影
        /// </summary>
        public static string gsBSBookParamPosition = Convert.ToString(HTParamPosition.BSBook);
        
        /// <summary>
        /// 【全局】 预约收费
        /// </summary>
        public static bool gbBSBookNewBookJumpTo = true;
        
        /// <summary>
        /// 【全局】 预约收费
        /// </summary>
        public static string gsBSBookNewBookJumpToPage = Convert.ToString(HTShopScopeType.OwnerShop);

        /// <summary>
        /// 【全局】预约结账后，是否默认跳转到主预约页面
        /// </summary>
        public static bool gbBSBookFinishJumpToMaster = true;

        #endregion

        #region 界面显示

        /// <summary>
        /// 【全局】跑马灯模式下，场地单元图象宽度
        /// </summary>
        public static int gnVenueBillVenueWidth = 120;

        /// <summary>
        /// 【全局】跑马灯模式下，场地单元图象高度
        /// </summary>
        public static int gnVenueBillVenueHeight = 80;

        /// <summary>
        /// 【全局】跑马灯模式下，场地信息字体大小
        /// </summary>
        public static int gnVenueBillVenueFontSize = 10;

        /// <summary>
        /// 【全局】跑马灯模式下，场地信息刷新时间
        /// </summary>
        public static int gnVenueBillUpdateTime = 10;

        /// <summary>
        /// 【全局】跑马灯模式下，场地 预 警 信息显示时间
        /// </summary>
        public static int gnVenueBillWarnTime = 60;

        /// <summary>
        /// 【全局】跑马灯模式下，场地 超时休息 信息显示时间
        /// </summary>
        public static int gnVenueBillDisableTime = 15;

        /// <summary>
        /// 【全局】跑马灯模式下，场地 超时 信息显示时间
        /// </summary>
        public static int gnVenueBillTimeOutTime = 15;

        #endregion

        #region 设备参数
        /// <summary>
        /// 【全局】远程服务器端口异常状态超时
        /// </summary>
        public static int gnDevPort = 20105;

        /// <summary>
        /// 【全局】远程服务器端口数据对象更新
        /// </summary>
        public static int gnDevDataServerPort = 20106;

        /// <summary>
        /// 【全局】远程服务器端口事件异常
        /// </summary>
        public static int gnDevEvtServerPort = 20107;

        /// <summary>
        /// 【全局】远程服务器连接超时设定
        /// </summary>
        public static int gnDevTimeOut = 3000;
        #endregion

        #region 员工类型

        /// <summary>
        /// 【全局】结算数额上限
        /// </summary>
        public static decimal gdecEmpTypeMaxValue = 999999;
        
        /// <summary>
        /// 【全局】信用额度
        /// </summary>
        public static decimal gdecEmpTypeCreditValue = 0;
        
        /// <summary>
        /// 【全局】每天限定消费额度
        /// </summary>
        public static decimal gdecEmpTypeDayLimitValue = 999999;
        
        /// <summary>
        /// 【全局】每月限定消费额度
        /// </summary>
        public static decimal gdecEmpTypeMonthLimitValue = 999999;
        
        /// <summary>
        /// 【全局】默认有效期
        /// </summary>
        public static int gnEmpTypeEndDay = 365;
        
        /// <summary>
        /// 【全局】是否允许撤消点券交易记录
        /// </summary>
        public static bool gbEmpTypeCanDelPoint = false;
        
        /// <summary>
        /// 【全局】是否允许直接退款
        /// </summary>
        public static bool gbEmpTypeCanBackMoney = false;
        #endregion

        #region 销售参数

        /// <summary>
        /// 【全局】单据商品结算库存刷新时间，单位为秒
        /// </summary>
        public static int gnGoodsSellRefreshStorageTime = 30;        
        
        /// <summary>
        /// 【全局】允许一个员工号多张有效卡
        /// </summary>
        public static bool gbIsAllowEmpMoreCard = true;

        /// <summary>
        /// 【全局】一个员工号多张有效卡警告
        /// </summary>
        public static bool gbIsWarnEmpMoreCard = false;

        /// <summary>
        ///   快速结账，卡片模式为员工卡时，想起付款时，直接进行快速结账操作
        /// </summary>
        public static bool gbHandCardQuickBillClick = false;
        
        #endregion

        #region 通用销售参数

        /// <summary>
        /// 【全局】商品销售，单击商品，增加商品数量，或者能加单行商品
        /// true:双击增加一行，单击增加数量;
        /// false:单击增加一行商品
        /// </summary>
        public static bool gbSLSellGoodsClickAddGoods = true;

        #endregion

        #region 训练参数

        /// <summary>
        /// 【全局】场馆签到信息在场场地显示默认时长，
        /// 单位为分钟
        /// </summary>
        public static int gnTRTrainRegInVenueTime = 30;

        #endregion
 
        #region 支付参数

        /// <summary>
        /// 【全局】 是否 启用 SS 支付
        /// </summary>
        public static bool gbIsSSPay = true;

        /// <summary>
        /// 【全局】 SS 支付的商家号码
        /// </summary>
        public static string gsSSPayID = "<SS_PAY_MERCHANT_ID>";

        /// <summary>
        /// 【全局】 SS 支付的商家密钥
        /// </summary>
        public static string gsSSPayKey = "<SS_PAY_MERCHANT_KEY>";

        /// <summary>
        /// 【全局】 抹零参数,抹零的方式
        /// </summary>
        public static int gnPayZeroType = Convert.ToInt32(HTZeroTpye.NATURAL);

        /// <summary>
        /// 【全局】 抹零参数,抹零的精度方式
        /// </summary>
        public static int gnPayZeroAccuracy = Convert.ToInt32(HTZeroAccuracy.ZERO_SECOND);

        #endregion
    }
}
