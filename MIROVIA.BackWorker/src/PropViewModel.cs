/*
 * Edits the selected role's props by driving PropHelper on the role's JToken. A
 * BackWorker_SelectedRoleChanged message sets Role and lists its props, and BackWorker_Loading
 * only clears the page. The add, change, delete and clear-all commands act only when Role and its
 * JToken are set. When one of them changes props, it awaits a PropHelper call and then SaveRole,
 * which sends the role to be saved and lists its props again from the same token. Each async
 * handler shows busy state inside a try with a paired finally and passes any exception to Send.
 */
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using MIROVIA.BackWorker.Args;
using MIROVIA.BackWorker.Helper;
using MIROVIA.BackWorker.Interface;
using MIROVIA.BackWorker.Model;
using MIROVIA.BackWorker.Windows;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace MIROVIA.BackWorker
{
    /// <summary>
    /// 道具: the view model of the prop page and of its windows. It lists the selected role's
    /// z.allProps (names from ItemProps) and the ItemProps rows the prop window offers by type,
    /// changes the role's props through PropHelper and then saves the role (BackWorker_SaveRole).
    /// </summary>
    public class PropViewModel : ViewModel, IAddDataCommand, IChangedDataCommand, IDelDataCommand, IClearAllDataCommand
    {
        #region -- 命令 --
        /// <summary>
        /// Created in InitCommand; each takes a CommandParameter, though only AddDataCommand looks
        /// at it.
        /// </summary>
        public RelayCommand<CommandParameter> AddDataCommand { get; set; }
        public RelayCommand<CommandParameter> ChangedDataCommand { get; set; }
        public RelayCommand<CommandParameter> DelDataCommand { get; set; }
        public RelayCommand<CommandParameter> ClearAllDataCommand { get; set; }
        public RelayCommand AllArtistrySkillCommand { get; set; }
        #endregion

        #region -- 属性 --
        private Role _Role;
        private Prop _Prop;
        private ObservableCollection<Prop> _PropList;
        private ObservableCollection<Prop> _PropSearchList;
        /// <summary>
        /// Filled by a field initializer when the view model is built. Clear leaves it alone, so
        /// the type list stays across loads.
        /// </summary>
        private ObservableCollection<Data> _PropTypeList = PropHelper.GetPropTypeList();

        /// <summary>
        /// 角色
        /// </summary>
        public Role Role
        {
            set { Set(ref _Role, value); }
            get { return _Role; }
        }

        /// <summary>
        /// 选中的道具 (its Num is written by ChangedDataCommand)
        /// </summary>
        public Prop Prop
        {
            set { Set(ref _Prop, value); }
            get { return _Prop; }
        }

        /// <summary>
        /// 角色的道具列表 (IsSelected marks the ones DelDataCommand removes)
        /// </summary>
        public ObservableCollection<Prop> PropList
        {
            set { Set(ref _PropList, value); }
            get { return _PropList; }
        }

        /// <summary>
        /// 道具搜索列表
        /// </summary>
        public ObservableCollection<Prop> PropSearchList
        {
            set { Set(ref _PropSearchList, value); }
            get { return _PropSearchList; }
        }

        /// <summary>
        /// 道具类型列表
        /// </summary>
        public ObservableCollection<Data> PropTypeList
        {
            set { Set(ref _PropTypeList, value); }
            get { return _PropTypeList; }
        }
        #endregion

        #region -- 方法 --
        /// <summary>
        /// Being async void, nothing awaits it, so the catch below is the only place its failures
        /// are handled.
        /// </summary>
        private async void SelectedRoleChanged(Role role)
        {
            try
            {
                // Paired with SendBusyState(-1) in finally, so every path, a thrown one included,
                // sends both.
                SendBusyState(1);
                Role = role;
                // Dropping the selected prop keeps ChangedDataCommand from writing a prop chosen
                // under the previous role into the new role's token.
                Prop = null;
                if (Role != null && Role.JToken != null)
                {
                    PropList = await PropHelper.GetProps(Role.JToken);
                }
            }
            catch (Exception ex) { Send(ex); }
            finally { SendBusyState(-1); }
        }

        /// <summary>
        /// The prop window fills PropSearchList, and the counts entered there are added to the
        /// role's props. The 道魂 and 化神之器 windows only return their choice as text: no helper
        /// writes such an entry into z.allProps, so nothing is written for them.
        /// </summary>
        private async void AddData(CommandParameter param)
        {
            try
            {
                SendBusyState(1);
                if (Role != null && Role.JToken != null)
                {
                    switch (param)
                    {
                        case CommandParameter.AddProp:
                            // PropWindow gets this view model and fills PropSearchList. ShowDialog
                            // blocks until the window closes, so the result is read afterwards.
                            var win = new PropWindow(this) { Owner = DialogService._window };
                            win.ShowDialog();
                            // Through the && chain, a cancelled window skips PropHelper.AddData,
                            // and the role is saved only when AddData returns true.
                            if (!win.IsCancel && await PropHelper.AddData(Role.JToken, PropSearchList, PropList))
                            {
                                await SaveRole();
                            }
                            break;
                        case CommandParameter.AddDaoHun:
                            // AddDaoHunWindow is handed this view model; AddHuaShenZhiQiWindow
                            // below is not.
                            new AddDaoHunWindow(this) { Owner = DialogService._window }.ShowDialog();
                            break;
                        case CommandParameter.AddHuaShenZhiQi:
                            new AddHuaShenZhiQiWindow { Owner = DialogService._window }.ShowDialog();
                            break;
                    }
                }
            }
            catch (Exception ex) { Send(ex); }
            finally { SendBusyState(-1); }
        }

        private async void ChangedData(CommandParameter param)
        {
            try
            {
                SendBusyState(1);
                // Prop is the selected row whose Num the user edited; with no selection nothing is
                // written or saved.
                if (Role != null && Role.JToken != null && Prop != null)
                {
                    await PropHelper.ChangedData(Role.JToken, Prop);
                    await SaveRole();
                }
            }
            catch (Exception ex) { Send(ex); }
            finally { SendBusyState(-1); }
        }

        private async void DelData(CommandParameter param)
        {
            try
            {
                SendBusyState(1);
                if (Role != null && Role.JToken != null && PropList != null)
                {
                    // Passes PropList as it stands, so the removed props are chosen from the list
                    // as shown, before SaveRole replaces it with a fresh read.
                    await PropHelper.DelData(Role.JToken, PropList);
                    await SaveRole();
                }
            }
            catch (Exception ex) { Send(ex); }
            finally { SendBusyState(-1); }
        }

        private async void ClearAllData(CommandParameter param)
        {
            try
            {
                SendBusyState(1);
                if (Role != null && Role.JToken != null)
                {
                    // Needs no selection: only the role's token is passed.
                    await PropHelper.ClearAllData(Role.JToken);
                    await SaveRole();
                }
            }
            catch (Exception ex) { Send(ex); }
            finally { SendBusyState(-1); }
        }

        /// <summary>
        /// The main view model learns every enabled 技艺书 and 丹方 (BackWorker_AllArtistrySkill).
        /// </summary>
        private void AllArtistrySkill()
        {
            // Sends a null payload on BackWorker_AllArtistrySkill; the token alone carries the
            // meaning, and this page neither saves nor reloads here.
            Messenger.Default.Send<object>(null, MessengerToken.BackWorker_AllArtistrySkill);
        }

        /// <summary>
        /// Saves the edited role and lists its props again.
        /// </summary>
        private async Task SaveRole()
        {
            // MvvmLight's Messenger calls the registered recipients during Send, so the save runs
            // before the props are read back from the same JToken.
            Messenger.Default.Send(Role, MessengerToken.BackWorker_SaveRole);
            PropList = await PropHelper.GetProps(Role.JToken);
        }
        #endregion

        #region -- 重写 --
        /// <summary>
        /// Empties PropList and PropSearchList in place instead of replacing them; PropTypeList and
        /// the commands stay.
        /// </summary>
        protected override void Clear()
        {
            Role = null;
            Prop = null;
            if (PropList != null)
            {
                PropList.Clear();
            }
            if (PropSearchList != null)
            {
                PropSearchList.Clear();
            }
        }

        protected override void InitCommand()
        {
            AddDataCommand = new RelayCommand<CommandParameter>(AddData);
            ChangedDataCommand = new RelayCommand<CommandParameter>(ChangedData);
            DelDataCommand = new RelayCommand<CommandParameter>(DelData);
            ClearAllDataCommand = new RelayCommand<CommandParameter>(ClearAllData);
            AllArtistrySkillCommand = new RelayCommand(AllArtistrySkill);
        }

        protected override void RegMessenger()
        {
            // The lambda ignores the LoadingArgs: a new load only clears this page, and props are
            // listed once a role is selected.
            Messenger.Default.Register<LoadingArgs>(this, MessengerToken.BackWorker_Loading, args => Clear());
            Messenger.Default.Register<Role>(this, MessengerToken.BackWorker_SelectedRoleChanged, SelectedRoleChanged);
        }

        /// <summary>
        /// Unregisters from every Messenger token, so neither handler runs after cleanup.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            Clear();
            Messenger.Default.Unregister(this);
        }
        #endregion
    }
}
