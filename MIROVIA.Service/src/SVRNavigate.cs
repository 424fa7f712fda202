/*
 * Reads and writes, per machine, which navigation the application shows, storing the chosen
 * navigation's SysID as a string parameter. GetLocalNavigate and SetLocalNavigate build the same
 * three-part key (the AppConfig class, this machine's network info and the GetLocalNavigate item),
 * so a value saved by one is what the other later reads on the same machine. When nothing is
 * stored for the machine, the BLL default navigation is returned instead.
 */
using System;

using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Fun;

namespace MIROVIA.Service
{
    /// <summary>
    /// SVR导航
    /// </summary>
    public class SVRNavigate
    {
        #region 成员 多线程安全单例模式
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <returns></returns>
        private SVRNavigate() { }
        /// <summary>
        /// 获取该对象的单实例，静态方法
        /// </summary>
        /// <returns></returns>
        public static SVRNavigate GetInstance()
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops a second thread that waited on the lock from creating another
            // instance.
            if (_SVRObject == null)
            {
                lock (_objLock)
                {
                    if (_SVRObject == null)
                    {
                        _SVRObject = new SVRNavigate();
                    }
                }
            }
            return _SVRObject;
        }
        /// <summary>
        /// 静态私有成员
        /// </summary>
        private static SVRNavigate _SVRObject = null;
        /// <summary>
        /// 静态私有成员，锁标记
        /// </summary>
        private static object _objLock = new object();
        #endregion

        #region 成员变量 BLL调用
        private BLLNavNavigate _BLLNavigate = BLLNavNavigate.GetInstance();
        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();
        #endregion

        #region 成员方法
        /// <summary>
        /// 取每台机子指定的导航
        /// </summary>
        public NavNavigateInfo GetLocalNavigate()
        {
            //获取本机的导航设置
            string strClass = Convert.ToString(HTParamClass.AppConfig);
            // Keying on this machine's network info gives each computer its own setting.
            string strKey = HTComputerInfo.GetNetInfo();
            string strItem = Convert.ToString(HTParamKey.GetLocalNavigate);

            // An empty string here means no navigation has been chosen for this machine.
            string strNavigateSysID = _BLLParam.GetStringValue(strClass, strKey, strItem, "");

            if (strNavigateSysID != "")
            {
                // A stored value that is not a valid GUID makes Guid.Parse throw a
                // FormatException.
                return _BLLNavigate.GetModel(Guid.Parse(strNavigateSysID));
            }
            else
            {
                return _BLLNavigate.GetModelDefault();
            }
        }

        /// <summary>
        /// 设置每台机子指定的导航
        /// </summary>
        public void SetLocalNavigate(NavNavigateInfo model)
        {
            //更新每台机子的导航设置
            string strClass = Convert.ToString(HTParamClass.AppConfig);
            string strKey = HTComputerInfo.GetNetInfo();
            string strItem = Convert.ToString(HTParamKey.GetLocalNavigate);

            // Only model.SysID is saved; the rest of the model is not stored, and GetLocalNavigate
            // reloads it through the BLL by that ID.
            _BLLParam.SetStringValue(strClass, strKey, strItem, model.SysID.ToString(), "本机默认导航");
        }

        /// <summary>
        /// 初始化默认导航
        /// </summary>
        public void InitLocalNavigate(string strNavigateSysID, string strOprtSysID, int nVer)
        {

        }
        #endregion
    }
}
