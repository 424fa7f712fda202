using System;
using System.Linq;
using System.Windows;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using MIROVIA.BackWorker.Args;
using MIROVIA.BackWorker.Helper;
using MIROVIA.BackWorker.Interface;
using MIROVIA.BackWorker.Model;
using MIROVIA.BackWorker.Windows;
using Newtonsoft.Json.Linq;
using System.Collections.ObjectModel;
using System.Data.SQLite;
using System.Data;

namespace MIROVIA.BackWorker
{
    /// <summary>
    /// View model for the sect page. It is driven by the Loading, ChangeSchoolSelection and
    /// AddSchoolUnit messages and reports changes through the messenger.
    /// </summary>
    public class SchoolViewModel : ViewModel, ISchoolCommand, ISaveDataCommand, ISelectedRootRoleCommand, IAddDataCommand, ISearchCommand, IDelDataCommand
    {
        #region 成员

        #region Command

        public RelayCommand<CommandParameter> AddDataCommand { get; set; }
        public RelayCommand<CommandParameter> DelDataCommand { get; set; }
        public RelayCommand<CommandParameter> ReviveRoleCommand { get; set; }
        public RelayCommand<object> SelectedRootRoleCommand { get; set; }
        public RelayCommand<string> SearchCommand { get; set; }
        public RelayCommand<CommandParameter> SaveDataCommand { get; set; }
        public RelayCommand PushSkillCommand { get; set; }
        public RelayCommand BasTypeCommand { get; set; }
        public RelayCommand AllTalentCommand { get; set; }
        public RelayCommand AllFriendCommand { get; set; }
        public RelayCommand AddMoneyCommand { get; set; }

        #endregion

        #region Collection

        /// <summary>
        /// Set only by AddSchoolUnit when assigning a post throws. AddData reads it after its modal
        /// dialog closes so a failed assignment sends no refresh messages, then resets it.
        /// </summary>
        private bool IsException = false;

        private ObservableCollection<School> SchoolList { get; set; }

        #endregion

        #region Item

        private School _School;
        public School School
        {
            get { return _School; }
            set
            {
                Set(ref _School, value);
            }
        }
        private Data _Grade;
        public Data Grade
        {
            get { return _Grade; }
            set
            {
                Set(ref _Grade, value);
            }
        }
        private Data _LeftKey;

        public Data LeftKey
        {
            get { return _LeftKey; }
            set
            {
                Set(ref _LeftKey, value);
            }
        }

        private Data _RightKey;

        public Data RightKey
        {
            get { return _RightKey; }
            set
            {
                Set(ref _RightKey, value);
            }
        }

        private Data _SpaceKey;

        public Data SpaceKey
        {
            get { return _SpaceKey; }
            set
            {
                Set(ref _SpaceKey, value);
            }
        }

        private Data _RKey;

        public Data RKey
        {
            get { return _RKey; }
            set
            {
                Set(ref _RKey, value);
            }
        }

        private Data _AbilityType;

        public Data AbilityType
        {
            get { return _AbilityType; }
            set
            {
                Set(ref _AbilityType, value);
            }
        }

        private Data _TaoistSeed;

        public Data TaoistSeed
        {
            get { return _TaoistSeed; }
            set
            {
                Set(ref _TaoistSeed, value);
            }
        }

        /// <summary>
        /// Value passed to AddRelation for every member pair in AllFriend.
        /// </summary>
        public int Intim { get; set; } = 300;

        /// <summary>
        /// Amount passed to AddMoney once per member. With 20 members, AddMoney runs 20 times with
        /// 1,000,000 each.
        /// </summary>
        public int Money { get; set; } = 1000000;

        private ObservableCollection<Role> _RoleSearchList;
        public ObservableCollection<Role> RoleSearchList
        {
            get { return _RoleSearchList; }
            set { Set(ref _RoleSearchList, value); }
        }

        public ObservableCollection<Data> GradeList { get => _GradeList; set => Set(ref _GradeList, value); }
        public ObservableCollection<Data> SchoolStandList { get => _SchoolStandList; set => Set(ref _SchoolStandList, value); }
        public ObservableCollection<Data> SchoolFateList { get => _SchoolFateList; set => Set(ref _SchoolFateList, value); }
        public ObservableCollection<Data> SchoolSloganItem1TypeList { get => _SchoolSloganItem1TypeList; set => Set(ref _SchoolSloganItem1TypeList, value); }
        public ObservableCollection<Data> SchoolSloganItem2TypeList { get => _SchoolSloganItem2TypeList; set => Set(ref _SchoolSloganItem2TypeList, value); }

        public ObservableCollection<Role> RoleList { get; set; }
        public ObservableCollection<Data> SkillLeftList { get => _SkillLeftList; set => Set(ref _SkillLeftList, value); }
        public ObservableCollection<Data> SkillRightList { get => _SkillRightList; set => Set(ref _SkillRightList, value); }
        public ObservableCollection<Data> SkillSpaceList { get => _SkillSpaceList; set => Set(ref _SkillSpaceList, value); }
        public ObservableCollection<Data> SkillRList { get => _SkillRList; set => Set(ref _SkillRList, value); }
        public ObservableCollection<Data> SkillAbilityList { get => _SkillAbilityList; set => Set(ref _SkillAbilityList, value); }
        public ObservableCollection<Data> TaoistSeedList { get => _TaoistSeedList; set => Set(ref _TaoistSeedList, value); }

        private ObservableCollection<Data> _GradeList;
        private ObservableCollection<Data> _SchoolStandList;
        private ObservableCollection<Data> _SchoolFateList;
        private ObservableCollection<Data> _SchoolSloganItem1TypeList;
        private ObservableCollection<Data> _SchoolSloganItem2TypeList;

        private ObservableCollection<Data> _SkillLeftList;
        private ObservableCollection<Data> _SkillRightList;
        private ObservableCollection<Data> _SkillSpaceList;
        private ObservableCollection<Data> _SkillRList;
        private ObservableCollection<Data> _SkillAbilityList;
        private ObservableCollection<Data> _TaoistSeedList;

        #endregion

        #endregion

        #region 方法

        /// <summary>
        /// This is an async void handler, so every exception is caught here. SendBusyState(1) is
        /// always paired with SendBusyState(-1) in finally, which keeps the busy count balanced on
        /// failure. The other commands follow the same pattern.
        /// </summary>
        private async void Loading(LoadingArgs args)
        {
            try
            {
                SendBusyState(1);
                // Runs while SchoolList and RoleList still hold the previous load's collections,
                // so those instances are emptied in place before the new ones are assigned.
                Clear();
                SchoolList = args.Schools;
                RoleList = args.Roles;

                // One connection serves all database lookups and is disposed when the using block
                // ends.
                using (SQLiteConnection conn = new SQLiteConnection(CacheData.SqliteConn))
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SchoolStandList = await Global.GetDataList(conn, "SchoolStand", 2);
                    SchoolFateList = await Global.GetDataList(conn, "SchoolFate", 2, false, true, 10);
                    SchoolSloganItem1TypeList = await Global.GetDataList(conn, "SELECT * FROM SchoolSlogan WHERE Type = '1'", 3, true, false);
                    SchoolSloganItem2TypeList = await Global.GetDataList(conn, "SELECT * FROM SchoolSlogan WHERE Type = '2'", 3, true, false);

                    GradeList = await Global.GetDataList(conn, "Grade", 2);
                    // Grade defaults to the first entry and stays unset when the list is null or
                    // empty.
                    if (GradeList != null && GradeList.Count > 0)
                    {
                        Grade = GradeList[0];
                    }

                    // The skill lists come from SkillHelper rather than from this connection.
                    SkillLeftList = await SkillHelper.GetTxtSkill(CacheData.GetMouseLeft());
                    SkillRightList = await SkillHelper.GetTxtSkill(CacheData.GetMouseRight());
                    SkillSpaceList = await SkillHelper.GetTxtSkill(CacheData.GetSpace());
                    SkillRList = await SkillHelper.GetTxtSkill(CacheData.GetRKey());
                    SkillAbilityList = await SkillHelper.GetSkillType();

                    TaoistSeedList = await Global.GetDataList(conn, "TaoistSeed", 3, false, false, 0, true, 2);
                }
            }
            catch (Exception ex)
            {
                Send(ex);
            }
            finally
            {
                SendBusyState(-1);
            }
        }

        /// <summary>
        /// Builds a fresh School from the incoming school's JToken. A null message leaves the
        /// current School as it is. RoleList must be loaded before DieList because GetRoleDies
        /// reads School.RoleList.
        /// </summary>
        private async void SelectedSchoolChanged(School school)
        {
            try
            {
                SendBusyState(1);
                if (school != null)
                {
                    if (School != null)
                    {
                        // The old School is cleared before it is replaced.
                        School.Clear();
                    }
                    School = await SchoolHelper.GetSchool(school.JToken, school);
                    School.RoleList = await SchoolHelper.GetRoles(School.JToken, RoleList);
                    School.DieList = await SchoolHelper.GetRoleDies(School.RoleList, RoleList);
                }
            }
            catch (Exception ex)
            {
                Send(ex);
            }
            finally
            {
                SendBusyState(-1);
            }
        }

        private void SelectedRootRole(object obj)
        {
            // The parameter comes in untyped. Anything that is not a Role with a non-empty UUID is
            // ignored.
            Role role = obj as Role;
            if (role != null && !string.IsNullOrEmpty(role.UUID))
            {
                Messenger.Default.Send(role.UUID, CommandType.JumpToRole);
            }
        }

        private async void SaveData(CommandParameter param)
        {
            try
            {
                SendBusyState(1);
                if (School != null && SchoolList != null)
                {
                    // SaveSchoolProperty is the only parameter handled. Any other value still
                    // toggles the busy state but saves nothing.
                    if (param == CommandParameter.SaveSchoolProperty)
                    {
                        await SchoolHelper.SetSchool(School.JToken, SchoolList, School);
                        Messenger.Default.Send(School, CommandType.EditSchoolProperty);
                    }
                }
            }
            catch (Exception ex)
            {
                Send(ex);
            }
            finally
            {
                SendBusyState(-1);
            }
        }

        /// <summary>
        /// DieList is recomputed only when the helper reports that a role was revived. Any other
        /// parameter leaves isRevice false and does nothing.
        /// </summary>
        private async void ReviceRole(CommandParameter param)
        {
            try
            {
                SendBusyState(1);
                if (School != null && School.DieList != null && School.RoleList != null)
                {
                    bool isRevice = false;
                    if (param == CommandParameter.ReviveSelectedRole)
                    {
                        isRevice = await SchoolHelper.ReviceRole(School.DieList, RoleList);
                    }
                    if (param == CommandParameter.ReviveAllRole)
                    {
                        isRevice = await SchoolHelper.ReviceRole(School.DieList, RoleList, true);
                    }
                    if (isRevice)
                    {
                        School.DieList = await SchoolHelper.GetRoleDies(School.RoleList, RoleList);
                        // The AddMartialOrDie message is sent with a null role here.
                        Messenger.Default.Send<Role>(null, CommandType.AddMartialOrDie);
                    }
                }
            }
            catch (Exception ex)
            {
                Send(ex);
            }
            finally
            {
                SendBusyState(-1);
            }
        }

        /// <summary>
        /// Synchronous: ShowDialog blocks until the dialog closes, and AddSchoolUnit may run in the
        /// meantime through the messenger.
        /// </summary>
        private void AddData(CommandParameter param)
        {
            try
            {
                SendBusyState(1);
                if (School != null && RoleList != null)
                {
                    SchoolWindow win = new SchoolWindow(this, param);
                    win.Owner = DialogService._window;
                    win.ShowDialog();
                    // Refresh messages go out only when the dialog reports a save and no
                    // AddSchoolUnit call failed while it was open.
                    if (win._IsSave && !IsException)
                    {
                        Messenger.Default.Send<Role>(null, CommandType.AddMartialOrDie);
                        Messenger.Default.Send<School>(null, CommandType.EditSchoolProperty);
                    }
                    // Reset whether or not the dialog saved, so the next dialog starts without a
                    // stale failure.
                    if (IsException)
                    {
                        IsException = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Send(ex);
            }
            finally
            {
                SendBusyState(-1);
            }
        }

        private async void DelData(CommandParameter param)
        {
            try
            {
                SendBusyState(1);
                if (School != null && School.RoleList != null)
                {
                    await SchoolHelper.DelData(School, SchoolList, RoleList);
                    // After deletion both lists are re-read, RoleList first because DieList
                    // depends on it.
                    School.RoleList = await SchoolHelper.GetRoles(School.JToken, RoleList);
                    School.DieList = await SchoolHelper.GetRoleDies(School.RoleList, RoleList);
                    Messenger.Default.Send<Role>(null, CommandType.AddMartialOrDie);
                    Messenger.Default.Send<School>(null, CommandType.EditSchoolProperty);
                }
            }
            catch (Exception ex)
            {
                Send(ex);
            }
            finally
            {
                SendBusyState(-1);
            }
        }

        /// <summary>
        /// Handles the AddSchoolUnit message. Parameters not listed in the switch change nothing
        /// but still run the refresh below. School is not null-checked here; a null School throws
        /// into the catch, which also sets IsException.
        /// </summary>
        private async void AddSchoolUnit(SchoolUnitArgs args)
        {
            try
            {
                SendBusyState(1);
                switch (args.Parameter)
                {
                    case CommandParameter.AddSchoolMain:
                        await SchoolHelper.AddMain(School, args.Role, SchoolList);
                        break;
                    case CommandParameter.AddSchoolLeftBigElder:
                    case CommandParameter.AddSchoolRightBigElder:
                        await SchoolHelper.AddBigElder(School, args.Role, SchoolList, args.Parameter);
                        break;
                    case CommandParameter.AddSchoolPersonnelElder:
                    case CommandParameter.AddSchoolSecurityElder:
                    case CommandParameter.AddSchoolConstructorElder:
                    case CommandParameter.AddSchoolTrainElder:
                    case CommandParameter.AddSchoolDiplomacyElder:
                        await SchoolHelper.AddElder(School, args.Role, SchoolList, args.Parameter);
                        break;
                    case CommandParameter.AddSchoolPersonnelInherit:
                    case CommandParameter.AddSchoolSecurityInherit:
                    case CommandParameter.AddSchoolConstructorInherit:
                    case CommandParameter.AddSchoolTrainInherit:
                    case CommandParameter.AddSchoolDiplomacyInherit:
                        await SchoolHelper.AddInherit(School, args.Role, SchoolList, args.Parameter);
                        break;
                    case CommandParameter.AddSchoolPersonnelIn:
                    case CommandParameter.AddSchoolSecurityIn:
                    case CommandParameter.AddSchoolConstructorIn:
                    case CommandParameter.AddSchoolTrainIn:
                    case CommandParameter.AddSchoolDiplomacyIn:
                        await SchoolHelper.AddIn(School, args.Role, SchoolList, args.Parameter);
                        break;
                    case CommandParameter.AddSchoolPersonnelOut:
                    case CommandParameter.AddSchoolSecurityOut:
                    case CommandParameter.AddSchoolConstructorOut:
                    case CommandParameter.AddSchoolTrainOut:
                    case CommandParameter.AddSchoolDiplomacyOut:
                        await SchoolHelper.AddOut(School, args.Role, SchoolList, args.Parameter);
                        break;
                }
                // Re-read in this order because DieList is derived from the new RoleList.
                School.RoleList = await SchoolHelper.GetRoles(School.JToken, RoleList);
                School.DieList = await SchoolHelper.GetRoleDies(School.RoleList, RoleList);
                // Unlike the other refreshes, this message carries the role that was assigned.
                Messenger.Default.Send<Role>(args.Role, CommandType.RefreshMartial);
            }
            catch (Exception ex)
            {
                // Set before Send so that the AddData call waiting on the dialog sees the failure
                // once ShowDialog returns.
                IsException = true;
                Send(ex);
            }
            finally
            {
                SendBusyState(-1);
            }
        }


        /// <summary>
        /// Does nothing while RoleSearchList is null, so it must be assigned elsewhere first. A
        /// null or empty value restores the full RoleList; otherwise the match is a case-sensitive
        /// substring test on Name.
        /// </summary>
        private void Search(string value)
        {
            if (RoleSearchList !=  null && RoleList != null)
            {
                // This empties the old instance, which the new collection assigned below then
                // replaces.
                RoleSearchList.Clear();
                if (!string.IsNullOrEmpty(value))
                {
                    RoleSearchList = new ObservableCollection<Role>(RoleList.Where(x => x.Name.Contains(value)));
                }
                else
                {
                    RoleSearchList = new ObservableCollection<Role>(RoleList);
                }
            }
        }

        /// <summary>
        /// Requires all five selections. Only roles with IsNpc set are changed, which matches the
        /// prompt's exclusion of the player. Skills are chosen by each role's own grade mapped
        /// through GetGradeID.
        /// </summary>
        private async void PushSkill()
        {
            try
            {
                SendBusyState(1);
                if (School != null && LeftKey != null && RightKey != null && SpaceKey != null && RKey != null && AbilityType != null)
                {
                    if (DialogService.ShowQuestion("除玩家外，所有弟子根据自身境界使用统一功法，确定吗？"))
                    {
                        foreach (var item in School.RoleList)
                        {
                            if (item.IsNpc)
                            {
                                await SkillHelper.SaveSkills(item.JToken, new Data(item.Grade.ID.GetGradeID(), item.Grade.Name), AbilityType, LeftKey, RightKey, SpaceKey, RKey, 9999999);
                            }
                        }
                        // Selections are cleared after a push, so the next push needs fresh
                        // choices.
                        LeftKey = null;
                        RightKey = null;
                        SpaceKey = null;
                        RKey = null;
                        AbilityType = null;

                        Messenger.Default.Send<Role>(null, CommandType.AddMartialOrDie);
                    }
                }
            }
            catch (Exception ex)
            {
                Send(ex);
            }
            finally
            {
                SendBusyState(-1);
            }
        }

        /// <summary>
        /// The dialog edits values on this view model, and they are applied to School only when the
        /// dialog was not cancelled.
        /// </summary>
        private async void BasType()
        {
            try
            {
                SendBusyState(1);
                if (School != null)
                {
                    BasTypeWindow win = new BasTypeWindow(this);
                    win.Owner = DialogService._window;
                    win.ShowDialog();
                    if (!win.IsCancel)
                    {
                        await SchoolHelper.SetBasType(School);

                        Messenger.Default.Send<School>(School, CommandType.EditSchoolProperty);
                    }
                }
            }
            catch (Exception ex)
            {
                Send(ex);
            }
            finally
            {
                SendBusyState(-1);
            }
        }

        private async void AllTalent()
        {
            try
            {
                SendBusyState(1);
                if (School != null)
                {
                    if (DialogService.ShowQuestion("除玩家外，所有弟子都是天骄，确定吗？"))
                    {
                        // TaoistSeed is passed as it stands and then reset, so each run needs a
                        // new selection.
                        await SchoolHelper.SetTaoistseed(School, TaoistSeed);
                        TaoistSeed = null;
                        Messenger.Default.Send<Role>(null, CommandType.AddMartialOrDie);
                    }
                }
            }
            catch (Exception ex)
            {
                Send(ex);
            }
            finally
            {
                SendBusyState(-1);
            }
        }

        private async void AllFriend()
        {
            try
            {
                SendBusyState(1);
                if (School != null)
                {
                    if (DialogService.ShowQuestion("除玩家外，所有弟子互相满好感，确定吗？"))
                    {
                        // Starting j at i + 1 visits each unordered pair once and never pairs a
                        // member with itself. For example, 10 members give 45 AddRelation calls.
                        for (int i = 0; i < School.RoleList.Count; i++)
                        {
                            for (int j = i + 1; j < School.RoleList.Count; j++)
                            {
                                await RelationHelper.AddRelation(School.RoleList[i], School.RoleList[j], Intim);
                            }
                        }
                        Messenger.Default.Send<Role>(null, CommandType.AddMartialOrDie);
                    }
                }
            }
            catch (Exception ex)
            {
                Send(ex);
            }
            finally
            {
                SendBusyState(-1);
            }
        }

        /// <summary>
        /// There is no IsNpc filter here, so every role in School.RoleList is passed to AddMoney.
        /// Calls are awaited one by one, and if one throws, the roles before it keep their change.
        /// </summary>
        private async void AddMoney()
        {
            try
            {
                SendBusyState(1);
                if (School != null)
                {
                    for (int j = 0; j < School.RoleList.Count; j++)
                    {
                        await SchoolHelper.AddMoney(School.RoleList[j].JToken, Money);
                    }
                    Messenger.Default.Send<Role>(null, CommandType.AddMartialOrDie);
                }
            }
            catch (Exception ex)
            {
                Send(ex);
            }
            finally
            {
                SendBusyState(-1);
            }
        }


        /// <summary>
        /// Empties the school-related lists in place. The skill lists, GradeList and TaoistSeedList
        /// are not cleared here; the next Loading replaces them.
        /// </summary>
        protected override void Clear()
        {
            if (School != null)
            {
                School.Clear();
            }
            School = null;
            if (SchoolList != null)
            {
                SchoolList.Clear();
            }
            if (RoleList != null)
            {
                RoleList.Clear();
            }
            if (SchoolStandList != null)
            {
                SchoolStandList.Clear();
            }
            if (SchoolFateList != null)
            {
                SchoolFateList.Clear();
            }
            if (SchoolSloganItem1TypeList != null)
            {
                SchoolSloganItem1TypeList.Clear();
            }
            if (SchoolSloganItem2TypeList != null)
            {
                SchoolSloganItem2TypeList.Clear();
            }
        }

        protected override void InitCommand()
        {
            SaveDataCommand = new RelayCommand<CommandParameter>(SaveData);
            SelectedRootRoleCommand = new RelayCommand<object>(SelectedRootRole);
            ReviveRoleCommand = new RelayCommand<CommandParameter>(ReviceRole);
            AddDataCommand = new RelayCommand<CommandParameter>(AddData);
            DelDataCommand = new RelayCommand<CommandParameter>(DelData);
            SearchCommand = new RelayCommand<string>(Search);
            PushSkillCommand = new RelayCommand(PushSkill);
            BasTypeCommand = new RelayCommand(BasType);
            AllTalentCommand = new RelayCommand(AllTalent);
            AllFriendCommand = new RelayCommand(AllFriend);
            AddMoneyCommand = new RelayCommand(AddMoney);
        }
        protected override void RegMessenger()
        {
            Messenger.Default.Register<LoadingArgs>(this, CommandType.Loading, Loading);
            Messenger.Default.Register<School>(this, CommandType.ChangeSchoolSelection, SelectedSchoolChanged);
            Messenger.Default.Register<SchoolUnitArgs>(this, CommandType.AddSchoolUnit, AddSchoolUnit);
        }

        /// <summary>
        /// Unregistering stops Loading, selection and AddSchoolUnit messages from reaching this
        /// instance after cleanup.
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
