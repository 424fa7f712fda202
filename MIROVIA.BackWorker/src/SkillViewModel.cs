/*
 * Lists and edits the selected role's skills through SkillHelper on the role's JToken.
 * BackWorker_Loading clears the page and loads the choices for the push-skill window: the ability
 * types and one skill list for each of four keys. Selecting a role loads its skills with
 * LoadSkills, which reads the list and then passes it to SetSkillState. SaveData and PushSkill
 * each write the token, send the role on BackWorker_SaveRole and reload the skills from the token,
 * all inside the busy-state try and finally.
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
    /// 技能: the view model of the skill page and of the push-skill window. It lists the selected
    /// role's skills (k, with the slots a, s, g, d and f), writes them back through SkillHelper and
    /// then saves the role (BackWorker_SaveRole).
    /// </summary>
    public class SkillViewModel : ViewModel, ISaveDataCommand
    {
        #region -- 命令 --
        public RelayCommand<CommandParameter> SaveDataCommand { get; set; }
        /// <summary>
        /// Takes no parameter; the push-skill window supplies its choices through the properties
        /// below.
        /// </summary>
        public RelayCommand PushSkillCommand { get; set; }
        #endregion

        #region -- 属性 --
        private Role _Role;
        private ObservableCollection<Skill> _SkillList;
        /// <summary>
        /// Filled on every BackWorker_Loading and not emptied by Clear.
        /// </summary>
        private ObservableCollection<Data> _SkillAbilityList;
        private ObservableCollection<Data> _SkillLeftList;
        private ObservableCollection<Data> _SkillRightList;
        private ObservableCollection<Data> _SkillSpaceList;
        private ObservableCollection<Data> _SkillRList;
        /// <summary>
        /// The window's picks. Clear does not reset them, so a second push starts from the previous
        /// choices.
        /// </summary>
        private Data _AbilityType;
        private Data _LeftKey;
        private Data _RightKey;
        private Data _SpaceKey;
        private Data _RKey;

        public Role Role { get => _Role; set => Set(ref _Role, value); }
        public ObservableCollection<Skill> SkillList { get => _SkillList; set => Set(ref _SkillList, value); }

        /// <summary>
        /// The choices of the push-skill window: the ability type that picks the XinFa lines, and
        /// the skill of each key from its text file.
        /// </summary>
        public ObservableCollection<Data> SkillAbilityList { get => _SkillAbilityList; set => Set(ref _SkillAbilityList, value); }
        public ObservableCollection<Data> SkillLeftList { get => _SkillLeftList; set => Set(ref _SkillLeftList, value); }
        public ObservableCollection<Data> SkillRightList { get => _SkillRightList; set => Set(ref _SkillRightList, value); }
        public ObservableCollection<Data> SkillSpaceList { get => _SkillSpaceList; set => Set(ref _SkillSpaceList, value); }
        public ObservableCollection<Data> SkillRList { get => _SkillRList; set => Set(ref _SkillRList, value); }
        public Data AbilityType { get => _AbilityType; set => Set(ref _AbilityType, value); }
        public Data LeftKey { get => _LeftKey; set => Set(ref _LeftKey, value); }
        public Data RightKey { get => _RightKey; set => Set(ref _RightKey, value); }
        public Data SpaceKey { get => _SpaceKey; set => Set(ref _SpaceKey, value); }
        public Data RKey { get => _RKey; set => Set(ref _RKey, value); }
        #endregion

        #region -- 方法 --
        /// <summary>
        /// Clear runs first so the previous load's role and skills go, then the five choice lists
        /// load one after another.
        /// </summary>
        private async void Loading(LoadingArgs args)
        {
            try
            {
                SendBusyState(1);
                Clear();
                SkillAbilityList = await SkillHelper.GetSkillType();
                // Each key's list comes from the text source CacheData gives for that key.
                SkillLeftList = await SkillHelper.GetTxtSkill(CacheData.GetMouseLeft());
                SkillRightList = await SkillHelper.GetTxtSkill(CacheData.GetMouseRight());
                SkillSpaceList = await SkillHelper.GetTxtSkill(CacheData.GetSpace());
                SkillRList = await SkillHelper.GetTxtSkill(CacheData.GetRKey());
            }
            catch (Exception ex) { Send(ex); }
            finally { SendBusyState(-1); }
        }

        /// <summary>
        /// When the new role is null or has no JToken, only Role changes and SkillList keeps what
        /// it held.
        /// </summary>
        private async void SelectedRoleChanged(Role role)
        {
            try
            {
                SendBusyState(1);
                Role = role;
                if (Role != null && Role.JToken != null)
                {
                    await LoadSkills();
                }
            }
            catch (Exception ex) { Send(ex); }
            finally { SendBusyState(-1); }
        }

        /// <summary>
        /// Writes the listed skills back; the skills whose State is set take the slots.
        /// </summary>
        private async void SaveData(CommandParameter param)
        {
            try
            {
                SendBusyState(1);
                // Needs both the role's token and a loaded list; SaveSkills writes SkillList as it
                // stands.
                if (Role != null && Role.JToken != null && SkillList != null)
                {
                    await SkillHelper.SaveSkills(Role.JToken, SkillList);
                    // Sent after SaveSkills has returned, so the saved role carries the written
                    // skills; Messenger calls the recipients before Send returns.
                    Messenger.Default.Send(Role, MessengerToken.BackWorker_SaveRole);
                    await LoadSkills();
                }
            }
            catch (Exception ex) { Send(ex); }
            finally { SendBusyState(-1); }
        }

        /// <summary>
        /// Replaces the role's skills with the ones chosen in the push-skill window, at the role's
        /// own grade, as the sect page does for its disciples.
        /// </summary>
        private async void PushSkill()
        {
            try
            {
                SendBusyState(1);
                if (Role != null && Role.JToken != null)
                {
                    // PushSkillWindow binds to this view model, so its choices land in AbilityType
                    // and the four key properties.
                    var win = new PushSkillWindow(this) { Owner = DialogService._window };
                    win.ShowDialog();
                    // All five picks are required; if any is null, the dialog closes without
                    // writing, saving or reloading.
                    if (!win.IsCancel && AbilityType != null && LeftKey != null && RightKey != null && SpaceKey != null && RKey != null)
                    {
                        // Role.Grade must be set, since the check above does not cover it. The
                        // pushed grade is a new Data whose ID is Grade.ID mapped by GetGradeID and
                        // whose Name is Grade's name.
                        await SkillHelper.SaveSkills(Role.JToken, new Data(Role.Grade.ID.GetGradeID(), Role.Grade.Name), AbilityType, LeftKey, RightKey, SpaceKey, RKey);
                        Messenger.Default.Send(Role, MessengerToken.BackWorker_SaveRole);
                        await LoadSkills();
                    }
                }
            }
            catch (Exception ex) { Send(ex); }
            finally { SendBusyState(-1); }
        }

        /// <summary>
        /// SetSkillState is given the list just read, so it has to run after GetSkillList; both
        /// read Role.JToken, so Role must be set.
        /// </summary>
        private async Task LoadSkills()
        {
            SkillList = await SkillHelper.GetSkillList(Role.JToken);
            await SkillHelper.SetSkillState(Role.JToken, SkillList);
        }
        #endregion

        #region -- 重写 --
        /// <summary>
        /// Resets Role and empties SkillList in place; the choice lists and picks stay.
        /// </summary>
        protected override void Clear()
        {
            Role = null;
            if (SkillList != null)
            {
                SkillList.Clear();
            }
        }

        protected override void InitCommand()
        {
            SaveDataCommand = new RelayCommand<CommandParameter>(SaveData);
            PushSkillCommand = new RelayCommand(PushSkill);
        }

        protected override void RegMessenger()
        {
            // Unlike on the prop page, a load here also fetches data instead of only clearing.
            Messenger.Default.Register<LoadingArgs>(this, MessengerToken.BackWorker_Loading, Loading);
            Messenger.Default.Register<Role>(this, MessengerToken.BackWorker_SelectedRoleChanged, SelectedRoleChanged);
        }

        public override void Cleanup()
        {
            // Clears and unregisters, so no Loading or role message reaches this view model
            // afterwards.
            base.Cleanup();
            Clear();
            Messenger.Default.Unregister(this);
        }
        #endregion
    }
}
