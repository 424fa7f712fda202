using MIROVIA.BLL;
using MIROVIA.Model;

namespace MIROVIA.Service
{
    /// <summary>
    /// Service - 作严用户登录
    /// </summary>
    public class SVRLoginOprt
    {
        #region 成员 多线程安全单例模式
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <returns></returns>
        private SVRLoginOprt() { }
        /// <summary>
        /// 获取该对象的单实例，静态方法
        /// </summary>
        /// <returns></returns>
        public static SVRLoginOprt GetInstance()
        {
            if (_SVRObject == null)
            {
                lock (_objLock)
                {
                    if (_SVRObject == null)
                    {
                        _SVRObject = new SVRLoginOprt();
                    }
                }
            }
            return _SVRObject;
        }
        /// <summary>
        /// 静态私有成员
        /// </summary>
        private static SVRLoginOprt _SVRObject = null;
        /// <summary>
        /// 静态私有成员，锁标记
        /// </summary>
        private static object _objLock = new object();
        #endregion

        #region BLL
        private BLLMngLog _logBLL = BLLMngLog.GetInstance();
        private BLLMngOprt _oprtBLL = BLLMngOprt.GetInstance();
        private BLLMngRole _roleBLL = BLLMngRole.GetInstance();
        private BLLMngRoleOprt _roleOprtBLL = BLLMngRoleOprt.GetInstance();
        private BLLMngRoleFun _roleFunBLL = BLLMngRoleFun.GetInstance();
        private BLLMngFun _funBLL = BLLMngFun.GetInstance();
        #endregion

        /// <summary>
        /// 作严用户登录
        /// </summary>
        /// <param name="strUser">用户名</param>
        /// <param name="strUserPWD">用户密码</param>
        public bool Login(string strUser, string strUserPWD)
        {
            string strMsg = "";
            return MIROVIA.Global.PelraRiaData.CheckLogin(strUser, strUserPWD, ref strMsg) > 0;
        }

        /// <summary>
        /// 检查用户是否有权限
        /// </summary>
        /// <param name="strOprtSysID">用户标识</param>
        /// <param name="strFunNo">权限号</param>
        /// <returns>true 有权限</returns>
        public bool CheckOprtFun(string strOprtSysID, string strFunNo)
        {
            return _oprtBLL.CheckOprtFun(strOprtSysID, strFunNo);
        }
        /// <summary>
        /// 用户修改密码
        /// </summary>
        /// <param name="strOprtSysID">用户标识</param>
        /// <param name="strOprtPWD">原密码</param>
        /// <param name="strOprtPWDNew">新密码</param>
        /// <returns>true 成功 false 失败</returns>
        public bool ChgOprtPWD(string strOprtSysID, string strOprtPWD, string strOprtPWDNew)
        {
            return true;
        }
        /// <summary>
        /// 用户密码复位
        /// </summary>
        /// <param name="strOprtSysID">用户标识</param>
        /// <returns>true 成功 false 失败</returns>
        public bool ResetOprtPWD(string strOprtSysID)
        {
            return true;
        }

    }
}
