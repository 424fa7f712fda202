/*
 * View model for editing a role's outfit. It receives the selected Role over the default
 * messenger, fills it from the role's JToken, and lets the user save it, import it from a .txt
 * file or export it. Each async handler calls SendBusyState with 1 on entry and with -1 in
 * finally. Each routes exceptions to Send with ErrorTypes.Code, because async void methods give
 * callers nothing to await or catch. A BackWorker_Loading message resets the view model and
 * refills the two-entry sex list.
 */
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using MIROVIA.BackWorker.Args;
using MIROVIA.BackWorker.Events;
using MIROVIA.BackWorker.Helper;
using MIROVIA.BackWorker.Interface;
using MIROVIA.BackWorker.Model;
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace MIROVIA.BackWorker
{
    /// <summary>
    /// 服装
    /// </summary>
    public class DressViewModel : ViewModel, ISaveDataCommand, IInputCommand, IOutputCommand
    {
        /// <summary>
        /// Null until a BackWorker_SelectedRoleChanged message arrives, and null again after Clear.
        /// The save, import and export handlers all do nothing while it is null.
        /// </summary>
        private Role _Role;
        private ObservableCollection<Data> _SexList;

        /// <summary>
        /// 保存命令
        /// </summary>
        public RelayCommand<CommandParameter> SaveDataCommand { set; get; }
        /// <summary>
        /// 导入角色命令
        /// </summary>
        public RelayCommand InputCommand { set; get; }
        /// <summary>
        /// 导出角色命令
        /// </summary>
        public RelayCommand OutputCommand { set; get; }
        /// <summary>
        /// 服装角色
        /// </summary>
        public Role Role
        {
            set { Set(ref _Role, value); }
            get { return _Role; }
        }
        /// <summary>
        /// 性别列表
        /// </summary>
        public ObservableCollection<Data> SexList
        {
            set { Set(ref _SexList, value); }
            get { return _SexList; }
        }

        private void Loading(LoadingArgs args)
        {
            // Clear empties SexList and drops Role first. Without it, repeated Loading messages
            // would append the two entries again instead of leaving exactly two.
            Clear();

            if (SexList == null)
            {
                SexList = new ObservableCollection<Data>();
            }

            SexList.Add(new Data(1, "男"));
            SexList.Add(new Data(2, "女"));
        }

        private async void SelectedRoleChanged(Role role)
        {
            try
            {
                SendBusyState(1);

                // Role is assigned before the JSON is read, so it stays set even if SetJsonToRole
                // throws. A null role just clears the selection.
                Role = role;
                if (Role != null)
                {
                    // Copies values from the role's JToken into the role's properties.
                    await DressHelper.SetJsonToRole(Role.JToken, Role);
                }
            }
            catch (Exception ex)
            {
                Send(ex, ErrorTypes.Code);
            }
            finally
            {
                SendBusyState(-1);
            }
        }

        private async void SaveData(CommandParameter param)
        {
            try
            {
                SendBusyState(1);

                if (Role != null)
                {
                    // Opposite direction to SetJsonToRole: writes the role's properties back into
                    // its JToken.
                    await DressHelper.SetRoleToJson(Role.JToken, Role);

                    // BackWorker_SaveRole is sent only after the role has been written back to its JSON.
                    Messenger.Default.Send(Role, MessengerToken.BackWorker_SaveRole);
                }
            }
            catch (Exception ex)
            {
                Send(ex, ErrorTypes.Code);
            }
            finally
            {
                SendBusyState(-1);
            }
        }

        private async void Input()
        {
            try
            {
                SendBusyState(1);

                if (Role != null)
                {
                    // The dialog allows a single .txt file. Cancelling leaves the role unchanged
                    // and sends nothing.
                    OpenFileDialog ofd = new OpenFileDialog();
                    ofd.Multiselect = false;
                    ofd.Title = "请选择文件";
                    ofd.Filter = "文本文件|*.txt";
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        // The role is changed in memory even if the user then declines to save.
                        // Only the BackWorker_SaveRole message depends on the answer.
                        await DressHelper.Input(Role, ofd.FileName);

                        if (DialogService.ShowQuestion("导入成功，是否保存？"))
                        {
                            Messenger.Default.Send(Role, MessengerToken.BackWorker_SaveRole);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Send(ex, ErrorTypes.Code);
            }
            finally
            {
                SendBusyState(-1);
            }
        }

        private async void Output()
        {
            try
            {
                SendBusyState(1);

                if (Role != null)
                {
                    // The destination is chosen inside DressHelper.Output. The message that
                    // follows only reports success.
                    await DressHelper.Output(Role);

                    DialogService.ShowInfo("已导出到修改器根目录！");
                }
            }
            catch (Exception ex)
            {
                Send(ex, ErrorTypes.Code);
            }
            finally
            {
                SendBusyState(-1);
            }
        }

        protected override void Clear()
        {
            if (Role != null)
            {
                // The received Role instance is emptied as well, not merely unreferenced here.
                Role.Clear();
            }

            if (SexList != null)
            {
                SexList.Clear();
            }

            Role = null;
        }

        protected override void InitCommand()
        {
            SaveDataCommand = new RelayCommand<CommandParameter>(SaveData);
            InputCommand = new RelayCommand(Input);
            OutputCommand = new RelayCommand(Output);
        }

        protected override void RegMessenger()
        {
            // BackWorker_Loading resets and refills the view model. BackWorker_SelectedRoleChanged
            // swaps in a new role.
            Messenger.Default.Register<LoadingArgs>(this, MessengerToken.BackWorker_Loading, Loading);
            Messenger.Default.Register<Role>(this, MessengerToken.BackWorker_SelectedRoleChanged, SelectedRoleChanged);
        }

        public override void Cleanup()
        {
            // Clear runs before unregistering. After Unregister, no messages on BackWorker_Loading
            // or BackWorker_SelectedRoleChanged reach this instance.
            base.Cleanup();
            Clear();
            Messenger.Default.Unregister(this);
        }
    }
}
