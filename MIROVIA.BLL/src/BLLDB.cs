/*
 * Wraps database-level access (server times and raw SQL), and at login fills the static
 * HTGlobalInfo session fields from the database. InitDBParam looks up, in order, the Admin
 * operator, the default part, the shop bound to this computer and that shop's storage, returning
 * false at the first one missing. Pay-mode accounts are optional and are set only when found. It
 * ends by loading the WeChat account through InitWXParam and the page size from BLLApp.
 */
using System;
using System.Data;
using System.Net;
using MIROVIA.IDAL;
using MIROVIA.Global;
using MIROVIA.Model;
using Senparc.Weixin.MP.CommonAPIs;

namespace MIROVIA.BLL
{
    public class BLLDB
    {
        #region DAL定义
        private readonly IDALDB dal = DALFactory.DataAccess.CreateDALDB();
        #endregion

        #region 获取数据库创建时间
        public DateTime GetDBCreateTime()
        {
            return dal.GetDBCreateTime();
        }
        #endregion

        #region 获取数据库当前时间
        public DateTime GetCurrTime()
        {
            return dal.GetCurrTime();
        }
        #endregion

        #region GetDataBySQL/ExecCmdBySQL - 获取数据/执行CMD
        /// <summary>
        /// 获取数据
        /// </summary>
        public DataSet GetDataBySQL(string strSQL, int nTimeout = -1)
        {
            // strSQL is run as given. nTimeout defaults to -1 and is forwarded unchanged, so its
            // meaning is left to the data layer.
            return dal.GetDataBySQL(strSQL, nTimeout);
        }

        /// <summary>
        /// 执行cmd命令
        /// </summary>
        public void ExecCmdBySQL(string strSQL, int nTimeout = -1)
        {
            dal.ExecCmdBySQL(strSQL, nTimeout);
        }
        #endregion

        #region InitDBParam - 初始化全局变量
        public bool InitDBParam()
        {
            #region 初始化全局变量
            HTGlobalInfo.gsOprtPWDDefault = "8888";

            //获取主机-ID-IP
            HTGlobalInfo.gsPartSysID = "";
            // Part and shop fields are cleared first, so a false return from a later lookup leaves
            // them empty instead of holding values from an earlier call. The operator fields are
            // not cleared.
            HTGlobalInfo.gsPartName = "";
            HTGlobalInfo.gsShopSysID = "";
            HTGlobalInfo.gsShopName = "";

            HTGlobalInfo.gsComputer = Dns.GetHostName();
            IPAddress[] iAddress = Dns.GetHostAddresses(HTGlobalInfo.gsComputer);
            // With several host addresses the middle one is taken, for example index 1 of 3 or
            // index 2 of 4. With none, gsComputerIP keeps its previous value.
            if (iAddress.Length >= 1)
            {
                if (iAddress.Length == 1)
                {
                    HTGlobalInfo.gsComputerIP = iAddress[0].ToString();
                }
                else
                {
                    HTGlobalInfo.gsComputerIP = iAddress[(iAddress.Length / 2)].ToString();
                }
            }

            //管理员操作信息
            MngOprtInfo modelOprt = BLLMngOprt.GetInstance().GetModel("Admin");
            // A missing Admin operator ends initialization with false before any part, shop or
            // storage field is filled.
            if (modelOprt == null)
            {
                return false;
            }
            HTGlobalInfo.gsOprtSysID = modelOprt.SysID.ToString();
            HTGlobalInfo.gsOprtNo = modelOprt.OprtNo;
            HTGlobalInfo.gsOprtName = modelOprt.OprtName;
            HTGlobalInfo.gsOprtNoName = modelOprt.OprtNoName;

            //获取默认商家
            BLLMngPart bllPart = BLLMngPart.GetInstance();
            MngPartInfo modelPart = bllPart.GetModelDefault();
            if (modelPart == null)
            {
                return false;
            }
            HTGlobalInfo.gsPartSysID = modelPart.SysID.ToString();
            HTGlobalInfo.gsPartName = modelPart.PartName;

            // An empty PrjNo leaves gsRegPrjNo at its previous value, and a null RegKey leaves
            // gsRegKey unchanged.
            if (modelPart.PrjNo != "")
            {
                HTGlobalInfo.gsRegPrjNo = modelPart.PrjNo;
            }
            if (modelPart.RegKey != null)
            {
                HTGlobalInfo.gsRegKey = bllPart.GetRegKey(modelPart);
            }

            //处理版本信息
            if (modelPart.RegCode == "")
            {
                // An empty RegCode sets up version information through InitPartVer; otherwise
                // AnalyseRegCode works from the stored code.
                bllPart.InitPartVer();
            }
            else
            {
                bllPart.AnalyseRegCode(modelPart.RegCode);
            }

            //获取默认门店
            string strComputerInfo = MIROVIA.Fun.HTComputerInfo.GetNetInfo();
            // The shop is matched by the same HTComputerInfo.GetNetInfo() string that BLLApp uses
            // for the page-size key, so login fails on a machine with no shop bound to it.
            MngShopInfo modelShop = BLLMngShop.GetInstance().GetModelByComputer(strComputerInfo);
            if (modelShop == null)
            {
                return false;
            }

            HTGlobalInfo.gsShopSysID = modelShop.SysID.ToString();
            HTGlobalInfo.gsShopName = modelShop.ShopName;
            HTGlobalInfo.gsShopFix = modelShop.RecordPreFix;

            //默认仓库
            InvStorageInfo modelStorage = BLLInvStorage.GetInstance().GetModelByShop(modelShop.SysID);
            // A shop without a storage also fails initialization, after the gsShop fields have
            // already been set.
            if (modelStorage == null)
            {
                return false;
            }

            //储存默认仓库
            HTGlobalInfo.gsStorageSysID = modelStorage.SysID.ToString();
            HTGlobalInfo.gsStorageName = modelStorage.StorageName;

            #region 支付方式
            BLLGLPayMode bllPayMode = BLLGLPayMode.GetInstance();
            GLPayModeInfo modelPayMode = null;

            //现金账户
            modelPayMode = bllPayMode.GetModelByMoney();
            // Each pay mode is optional; a missing one leaves its global untouched instead of
            // failing initialization.
            if (modelPayMode != null)
            {
                HTGlobalInfo.gsPayModeMoneySysID = modelPayMode.SysID.ToString();
            }

            // 银行卡账户
            modelPayMode = bllPayMode.GetModelByBank();
            if (modelPayMode != null)
            {
                HTGlobalInfo.gsPayModeBankCardSysID = modelPayMode.SysID.ToString();
            }

            // 员工卡账户
            modelPayMode = bllPayMode.GetModelByEmpCard();
            if (modelPayMode != null)
            {
                HTGlobalInfo.gsPayModeEmpCardSysID = modelPayMode.SysID.ToString();
            }

            // 微信账户
            modelPayMode = bllPayMode.GetModelByWXPay();
            if (modelPayMode != null)
            {
                HTGlobalInfo.gsPayModeWXPaySysID = modelPayMode.SysID.ToString();
            }

            // 扫码账户
            modelPayMode = bllPayMode.GetModelBySSPay();
            if (modelPayMode != null)
            {
                HTGlobalInfo.gsPayModeSSPaySysID = modelPayMode.SysID.ToString();
            }
            #endregion

            // Called on every successful path; with no default WeChat service it changes nothing.
            InitWXParam();

            //记录数
            HTGlobalInfo.gnPageSize = BLLApp.GetInstance().GetParamWithCacheAppPageSize();
            #endregion

            return true;
        }

        /// <summary>
        /// Takes the active WeChat account into the session: at login, and after 激活 in 微信服务.
        /// </summary>
        public void InitWXParam()
        {
            #region 微信参数
            //获取相关参数
            WXServiceInfo modelWXService = BLLWXService.GetInstance().GetModelDefault();
            // When no default service exists, the WeChat globals and the token registration stay
            // as they were.
            if (modelWXService != null)
            {
                HTGlobalInfo.gsWeiXinService = modelWXService.SysID.ToString();
                HTGlobalInfo.gsWeiXinWXID = modelWXService.WXID;
                HTGlobalInfo.gsWeiXinWXNo = modelWXService.WXNo;
                HTGlobalInfo.gsWeiXinWXName = modelWXService.WXName;
                HTGlobalInfo.gsWeiXinAppID = modelWXService.AppID;
                HTGlobalInfo.gsWeiXinAppSecret = modelWXService.AppSecret;
                HTGlobalInfo.gsWeiXinToken = modelWXService.Token;
                HTGlobalInfo.gsWeiXinAppURL = modelWXService.URL;
                HTGlobalInfo.gbWeiXinIsAES = modelWXService.IsAES;
                HTGlobalInfo.gsWeiXinAESKey = modelWXService.AESKey;
                HTGlobalInfo.gsWeiXinMerchantNo = modelWXService.MerchantNo;
                HTGlobalInfo.gsWeiXinApiKey = modelWXService.ApiKey;

                // Registers the AppID and AppSecret with Senparc's AccessTokenContainer, so later
                // Senparc API calls can obtain access tokens for this account.
                AccessTokenContainer.Register(HTGlobalInfo.gsWeiXinAppID, HTGlobalInfo.gsWeiXinAppSecret);
            }
            #endregion
        }
        #endregion

        #region BLL构造函数
        private static BLLDB _BLLObject = null;
        private static object _objLock = new object();

        /// <summary>
        /// BLL构造函数
        /// </summary>
        public static BLLDB GetInstance()
        {
            // Same double-checked locking singleton as the other BLL classes.
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLDB();
                    }
                }
            }

            return _BLLObject;
        }
        private BLLDB() { }
        #endregion
    }
}
