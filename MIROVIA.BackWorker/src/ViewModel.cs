/*
 * Abstract base for the editor's view models. Its constructor calls the subclass's `RegMessenger`
 * and then `InitCommand`, while `Clear` is left for subclasses to call. It keeps a busy counter
 * that drives `IsBusy` and builds cache and JSON file paths from `CacheDataPath`. It reports
 * exceptions both over the messenger and in an error dialog.
 */
using ERP.BackWorker.DialogService;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using MIROVIA.BackWorker.Args;
using System;

namespace MIROVIA.BackWorker
{
    public abstract class ViewModel : ViewModelBase
    {
        #region -- 界面属性 --
        private bool _IsBusy;
        /// <summary>
        /// A count of overlapping busy operations, so `IsBusy` stays true until every one has
        /// ended.
        /// </summary>
        private int _busyCount;

        /// <summary>
        /// 注册消息
        /// </summary>
        protected abstract void RegMessenger();

        /// <summary>
        /// 初始化命令
        /// </summary>
        protected abstract void InitCommand();

        /// <summary>
        /// 清除数据
        /// </summary>
        protected abstract void Clear();

        /// <summary>
        /// 忙碌数量
        /// </summary>
        public int BusyCount
        {
            get { return _busyCount; }
            set
            {
                // Negative values clamp to 0. For example, 1 followed by -1 gives 0 and not busy,
                // and a further -1 leaves it at 0.
                if (value < 0) { _busyCount = 0; }
                else { _busyCount = value; }
                IsBusy = _busyCount > 0;
            }
        }

        /// <summary>
        /// 是否正忙
        /// </summary>
        public bool IsBusy
        {
            get { return _IsBusy; }
            // Raises the change notification on every set, even when the value is unchanged.
            set { _IsBusy = value; RaisePropertyChanged("IsBusy"); }
        }
        #endregion

        #region -- 缓存路径 --
        public string CacheDataPath { get; set; }
        /// <summary>
        /// Each path joins `CacheDataPath` and a backslash with the entry at the same index in
        /// `CacheName` or `JsonName`. Indices 0, 1, 3, 4, 5 and 6 are used here.
        /// </summary>
        public string RoleCachePath { get { return CacheDataPath + @"\" + CacheData.CacheName[0]; } }
        public string RoleJsonPath { get { return CacheDataPath + @"\" + CacheData.JsonName[0]; } }
        public string SchoolCachePath { get { return CacheDataPath + @"\" + CacheData.CacheName[4]; } }
        public string SchoolJsonPath { get { return CacheDataPath + @"\" + CacheData.JsonName[4]; } }
        public string DataGridCachePath { get { return CacheDataPath + @"\" + CacheData.CacheName[5]; } }
        public string DataGridJsonPath { get { return CacheDataPath + @"\" + CacheData.JsonName[5]; } }
        public string WorldCachePath { get { return CacheDataPath + @"\" + CacheData.CacheName[3]; } }
        public string WorldJsonPath { get { return CacheDataPath + @"\" + CacheData.JsonName[3]; } }
        public string RoleLogCachePath { get { return CacheDataPath + @"\" + CacheData.CacheName[1]; } }
        public string RoleLogJsonPath { get { return CacheDataPath + @"\" + CacheData.JsonName[1]; } }
        public string DataMapCachePath { get { return CacheDataPath + @"\" + CacheData.CacheName[6]; } }
        public string DataMapJsonPath { get { return CacheDataPath + @"\" + CacheData.JsonName[6]; } }

        /// <summary>
        /// Resolved through the service locator on every access rather than cached.
        /// </summary>
        public DialogService DialogService { get { return CommonServiceLocator.ServiceLocator.Current.GetInstance<DialogService>(); } }
        #endregion

        public ViewModel()
        {
            // Both calls go to subclass overrides before the subclass constructor body runs, so
            // those overrides must not depend on anything that body sets.
            RegMessenger();
            InitCommand();
        }

        /// <summary>
        /// 发送状态
        /// </summary>
        /// <param name="value">状态</param>
        public void SendBusyState(int value)
        {
            // Broadcasts the delta on BackWorker_BusyStateChanged. Whoever receives it does the counting.
            Messenger.Default.Send(value, MessengerToken.BackWorker_BusyStateChanged);
        }

        /// <summary>
        /// 设置忙碌数量
        /// </summary>
        /// <param name="busyCount">繁忙数量</param>
        protected void SetBusyState(int busyCount)
        {
            // A non-zero argument is added as a delta and zero resets the count. For example,
            // `BusyCount` 2 with -1 gives 1, while 0 gives 0.
            if (busyCount != 0)
                BusyCount += busyCount;
            else
                BusyCount = 0;
        }

        /// <summary>
        /// 发送
        /// </summary>
        protected void Send(Exception ex, int token = MessengerToken.BackWorker_Exception)
        {
            // The exception is always published on `token`. The dialog appears only when
            // `SimpleIoc` has a `DialogService` registered, even though the property itself
            // resolves through `CommonServiceLocator`.
            Messenger.Default.Send(ex, token);

            if (SimpleIoc.Default.IsRegistered<DialogService>())
            {
                DialogService.ShowError(ex.Message);
            }
        }
    }
}
