using System;
using System.Runtime.InteropServices;


using Microsoft.Win32;

using MIROVIA.Model;

namespace MIROVIA.Global
{
    /// <summary>
    /// 全局信息的类:
    /// 所有模块需使用的全局共享的信息
    ///     包括：登陆采集器的客户端信息、操作员登陆信息、操作员的权限信息、注册表操作
    /// 注意：该类存在于最底层，所有的项目必须引用；所有的类必须继承才能使用该类的方法。
    /// </summary>
    public class HTGlobalInfo
    {        
        public HTGlobalInfo()
        { }

        #region 客户端信息

        /// <summary>
        /// 【全局】全局语言包
        /// </summary>
        public static string gsGlobalCultureInfo = "zh-CN";

        /// <summary>
        /// 【全局】项目标题
        /// </summary>
        public static string gsPrjTitle = "valmefen S6";

        /// <summary>
        /// 【全局】注册表项
        /// </summary>
        public static RegistryKey gRegRoot = Registry.LocalMachine;
        
        /// <summary>
        /// 【全局】注册表路径
        /// </summary>
        public static string gsRegPath = "Software\\ZENVATRO\\HTApp";

        /// <summary>
        /// 【全局】本机名
        /// </summary>
        public static string gsComputer = "";

        /// <summary>
        /// 【全局】本机IP
        /// </summary>
        public static string gsComputerIP = "";

        /// <summary>
        /// 【全局】获取系统管理内部秘钥值
        /// 注意，千万不能修改，系统写死，共享密码
        /// </summary>
        public static string gsSecurityKey = "<SECURITY_KEY>";

        /// <summary>
        /// 【全局】程序自动更新控制
        /// </summary>
        public static bool gbIsAutoUpdateApp = true;

        /// <summary>
        /// 【全局】程序更新控制
        /// </summary>
        public static bool gbIsUpdateApp = true;

        /// <summary>
        /// 【全局】操作系统标识
        /// </summary>
        public static string gsOprtSysID = "";

        /// <summary>
        /// 【全局】操作员编号
        /// </summary>
        public static string gsOprtNo = "";

        /// <summary>
        /// 【全局】操作员名称
        /// </summary>
        public static string gsOprtName = "";

        /// <summary>
        /// 【全局】操作员名称
        /// </summary>
        public static string gsOprtNoName = "";

        /// <summary>
        /// 【全局】操作员登陆数
        /// </summary>
        public static int gnOprtNum = 0;

        /// <summary>
        /// 【全局】是否场馆拥有者
        /// </summary>
        public static bool gbIsOwnerOprt = false;

        /// <summary>
        /// 【全局】是否超级用户
        /// </summary>
        public static bool gbIsSuperOprt = false;

        /// <summary>
        /// 【全局】操作员初始密码
        /// </summary>
        public static string gsOprtPWDDefault = "8888";

        /// <summary>
        /// 【全局】值班用户编码
        /// </summary>
        public static string gsPartSysID = "";
        
        /// <summary>
        /// 【全局】值班用户名称
        /// </summary>
        public static string gsPartName = "";

        /// <summary>
        /// 【全局】场馆标识
        /// </summary>
        public static string gsShopSysID = "";

        /// <summary>
        /// 【全局】场馆名称
        /// </summary>
        public static string gsShopName = "";

        /// <summary>
        /// 【全局】场馆名称
        /// </summary>
        public static String gsShopFix = "";

        /// <summary>
        /// 【全局】库房编码
        /// </summary>
        public static string gsStorageSysID = "";

        /// <summary>
        /// 【全局】库房名称
        /// </summary>
        public static string gsStorageName = "";

        /// <summary>
        /// 【全局】页面记录大小
        /// </summary>
        public static int gnPageSize = 10;
        
        /// <summary>
        /// 【全局】是否值班管理
        /// </summary>
        public static bool gbIsPart = true;

        /// <summary>
        /// 【全局】是否运行在WEB环境下
        /// </summary>
        public static bool gbIsWeb = false;

        /// <summary>
        /// 【全局】功能类型标识
        /// </summary>
        public static string gsNavigateSysID = "";
        
        /// <summary>
        /// 【全局】功能类型名
        /// </summary>
        public static string gsNavigateName = "";
        
        #endregion

        #region 系统注册
        
        /// <summary>
        /// 【全局】系统注册方式
        /// </summary>
        public static int gnRegMode = 0;

        /// <summary>
        /// 【全局】系统注册类型
        /// TestSic = 10,           //测试注册版本号
        /// RealSic = 20,           //正式注册需要的注册码
        /// </summary>
        public static int gnRegType = 0;

        /// <summary>
        /// 【全局】所有者类型（HTOwnerType），本机安装为本地设置
        /// </summary>
        public static int gsOwnerType = (int)HTOwnerType.OT_SHSet;

        /// <summary>
        /// 【全局】注册序列号
        /// </summary>
        public static string gsRegCode = "";

        /// <summary>
        /// 【全局】注册版本号
        /// </summary>
        public static string gsRegVerNo = "";

        /// <summary>
        /// 【全局】注册项目编号
        /// </summary>
        public static string gsRegPrjNo = "";      

        /// <summary>
        /// 【全局】授权码
        /// </summary>
        public static string gsRegKey = "";

        /// <summary>
        /// 【全局】注册产品的版本名
        /// </summary>
        public static string gsRegVerName = "";
        
        /// <summary>
        /// 【全局】注册到期日
        /// </summary>
        public static DateTime gdtRegEndDay = DateTime.MinValue;

        /// <summary>
        /// 【全局】可使用的点位数
        /// </summary>
        public static int gnRegSiteNum = 0;

        /// <summary>
        /// 【全局】计费日结超额金额
        /// </summary>
        public static decimal gdecRegBillMoney = 0;

        #endregion

        #region 数据库参数

        /// <summary>
        /// 【全局】数据库连接串
        /// </summary>
        public static string gsDBServer = "";

        /// <summary>
        /// 【全局】数据库用户名
        /// </summary>
        public static string gsDBUser = "";

        /// <summary>
        /// 【全局】数据库密码
        /// </summary>
        public static string gsDBPWD = "";

        /// <summary>
        /// 【全局】数据库名
        /// </summary>
        public static string gsDBName = "";

        /// <summary>
        /// 【全局】数据库SQL_TIMEOUT 参数
        /// </summary>
        public static int gnDBTimeOut = 60;

        #endregion

        #region WEB服务参数

        /// <summary>
        /// 【全局】WEB服务URL路径
        /// </summary>
        public static string gsWebURL = "";

        /// <summary>
        /// 【全局】WEB服务timeouts参数
        /// </summary>
        /// <remarks>
        /// 毫秒
        /// </remarks>
        public static int gnWebTimeOut = 100000;

        /// <summary>
        /// 【全局】WEB验证码
        /// </summary>
        public static string gsWebCheckValue = "";

        #endregion

        #region 远程服务

        /// <summary>
        /// 【全局】是否连接服务器：
        /// 连接服务器，可以得到服务器推出的消息；
        /// 不连接服务器，无法得到服务器推送的消息
        /// 系统自动接收服务器消息后，以客户端动作的形式呈现，通知处理结果状态，
        /// 例如：有客户消息刷新客户表等，则发动消息刷新 CORM视图界面。
        /// </summary>
        public static bool gbSignServer = false;

        /// <summary>
        /// 【全局】远程服务的IP地址
        /// </summary>
        public static string gsServerIP = "";

        /// <summary>
        /// 【全局】服务器UDP端口号
        /// </summary>
        public static int gnServerUDPPort = 9988;

        /// <summary>
        /// 【全局】本机UDP端口号
        /// </summary>
        public static int gnLocalUDPPort = 0;
        #endregion

        #region 采集器信息

        /// <summary>
        /// 【全局】客户端号
        /// </summary>
        public static string gsClientID = "FFFFFFFFFFFF";

        /// <summary>
        /// 【全局】客户端名称
        /// </summary>
        public static string gsClientName = "慧通架构-后台管理程序";

        /// <summary>
        /// 【全局】客户端类型ID, ClientType
        /// 高字节表示采集器大类，低字节表示类细分
        /// </summary>
        public static short gnClientType = 0x0101;

        /// <summary>
        /// 【全局】 PC客户端标志 为 0
        /// 1：表示客户端在SHIP上，字字通讯密钥采用客户端ID
        /// </summary>
        public static byte gnClientCode = 0;

        #endregion

        #region 密钥卡

        /// <summary>
        /// 【全局】密钥卡是否已经初始化
        /// </summary>
        public static bool gbCardInit = false;

        /// <summary>
        /// 【全局】运行实例码，S60软件启动后产生的一个唯一码，
        /// 由于密钥卡采用固定方式读取识别，重启软件后需要重启密钥卡
        /// </summary>
        public static Guid gguidApp = Guid.NewGuid();

        /// <summary>
        /// 【全局】基本应用区标识
        /// </summary>
        public static byte gnCardSectorBasic = 0;

        /// <summary>
        /// 【全局】POS应用区标识
        /// </summary>
        public static byte gnCardSectorPos = 0;

        /// <summary>
        /// 【全局】员工卡应用区
        /// </summary>
        public static byte gnCardSectorAtt = 0;

        /// <summary>
        /// 【全局】 设备的适配器标识
        /// </summary>
        public static int gnIcdev = 0;

        /// <summary>
        /// 【全局】 设备的端口号
        /// </summary>
        public static int gnComID = 0;

        /// <summary>
        /// 【全局】 设备的端口波特率
        /// </summary>
        public static int gnBaudrate = 19200;

        #endregion

        #region 网络支付通道参数

        /// <summary>
        /// 【全局】网络现金支付方式ID
        /// </summary>
        public static string gsPayModeMoneySysID = "";

        /// <summary>
        /// 【全局】内部员工卡支付方式ID
        /// </summary>
        public static string gsPayModeEmpCardSysID = "";

        /// <summary>
        /// 【全局】银行卡支付方式ID
        /// </summary>
        public static string gsPayModeBankCardSysID = "";

        /// <summary>
        /// 【全局】ShiShi 方式支付方式ID
        /// </summary>
        public static string gsPayModeSSPaySysID = "";

        /// <summary>
        /// 【全局】微信支付方式ID
        /// </summary>
        public static string gsPayModeWXPaySysID = "";

        #endregion
 
        #region 应用场景控家

        /// <summary>
        /// 【全局】 预约已到场提示事件
        /// </summary>
        public static bool gbIsVenueBookEvt = false;

        #endregion

        #region 微信服务参数

        /// <summary>
        /// 【全局】 微信服务场景
        /// </summary>
        public static string gsWeiXinService = "";

        /// <summary>
        /// 【全局】 微信公众号的ID
        /// </summary>
        public static string gsWeiXinWXID = "";

        /// <summary>
        /// 【全局】 微信公众号
        /// </summary>
        public static string gsWeiXinWXNo = "";

        /// <summary>
        /// 【全局】 微信公众号名称
        /// </summary>
        public static string gsWeiXinWXName = "";
        
        /// <summary>
        /// 【全局】 应用程序接口的AppID唯一标识
        /// </summary>
        public static string gsWeiXinAppID = "";

        /// <summary>
        /// 【全局】 应用程序接口的密钥AppSecret
        /// </summary>
        public static string gsWeiXinAppSecret = "";

        /// <summary>
        /// 【全局】 应用程序接口的URL
        /// </summary>
        public static string gsWeiXinAppURL = "";

        /// <summary>
        /// 【全局】 应用程序接口的Token
        /// </summary>
        public static string gsWeiXinToken = "";

        /// <summary>
        /// 【全局】 应用程序接口的是否使用数据加密
        /// </summary>
        public static bool gbWeiXinIsAES = false;

        /// <summary>
        /// 【全局】 应用程序接口的数据加密密钥
        /// </summary>
        public static string gsWeiXinAESKey = "";

        /// <summary>
        /// 【全局】 微信官方商户平台商户号
        /// </summary>
        public static string gsWeiXinMerchantNo = "";

        /// <summary>
        /// 【全局】 微信官方商户平台商户秘钥
        /// </summary>
        public static string gsWeiXinApiKey = "";

        #endregion
    }
}
