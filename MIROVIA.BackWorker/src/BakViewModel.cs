/*
 * Turns three button commands into messages on the default MvvmLight messenger: load the backup
 * list, restore a backup and clear backups. The handlers do nothing beyond sending. The only state
 * is the UUID of the last backup reported on BackWorker_SelectedBakChanged, which the restore
 * message carries.
 */
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using MIROVIA.BackWorker.Model;

namespace MIROVIA.BackWorker
{
    public class BakViewModel : ViewModel
    {
        /// <summary>
        /// Holds a UUID, not a file path, despite the name. It keeps its last value until another
        /// selection message replaces it.
        /// </summary>
        private string _FileName;

        /// <summary>
        /// 加载菜单命令
        /// </summary>
        public RelayCommand LoadingBakCommand { set; get; }
        /// <summary>
        /// 还原备份命令
        /// </summary>
        public RelayCommand ReBakCommand { set; get; }
        /// <summary>
        /// 清空备份命令
        /// </summary>
        public RelayCommand ClearBakCommand { set; get; }

        private void ClearBak()
        {
            Messenger.Default.Send<object>(null, MessengerToken.BackWorker_ClearBak);
        }

        private void ReBak()
        {
            // Sends null when nothing has arrived on BackWorker_SelectedBakChanged yet.
            Messenger.Default.Send<string>(_FileName, MessengerToken.BackWorker_ReBak);
        }

        private void LoadingBak()
        {
            Messenger.Default.Send<object>(null, MessengerToken.BackWorker_LoadingBak);
        }

        private void SelectedBakChanged(Data obj)
        {
            // A message carrying a null Data throws here, because obj is dereferenced without a
            // check.
            _FileName = obj.UUID;
        }

        /// <summary>
        /// Nothing to reset. _FileName keeps the last selection.
        /// </summary>
        protected override void Clear()
        {
        }

        protected override void InitCommand()
        {
            LoadingBakCommand = new RelayCommand(LoadingBak);
            ReBakCommand = new RelayCommand(ReBak);
            ClearBakCommand = new RelayCommand(ClearBak);
        }

        protected override void RegMessenger()
        {
            // BackWorker_SelectedBakChanged carries the selected backup. Its UUID is kept for the
            // restore request on BackWorker_ReBak.
            Messenger.Default.Register<Data>(this, MessengerToken.BackWorker_SelectedBakChanged, SelectedBakChanged);
        }
    }
}
