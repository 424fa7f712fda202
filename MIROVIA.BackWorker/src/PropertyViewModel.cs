/*
 * Drives the character properties panel of the editor. It holds one `Role` being edited plus the
 * lookup lists that feed its pickers. Two messenger messages drive it: `Loading` clears
 * everything, refills the shared lookup lists from SQLite and keeps the world `JObject` from the
 * message argument. `SelectedRoleChanged` then rebuilds `Role` through `PropertyHelper.GetRole`
 * and loads the grade-filtered lists. Commands edit `Role`'s own lists using the picked items
 * (`BornLuck`, `Fate`, `TaoistHeart`, `Appellation`) and the four selected indices. `SaveData`
 * validates the role and writes it back into the same world object. Every async handler brackets
 * its work with `SendBusyState(1)` and `SendBusyState(-1)` and hands exceptions to `Send`.
 */
using CommonServiceLocator;
using ERP.BackWorker.DialogService;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using MIROVIA.BackWorker.Args;
using MIROVIA.BackWorker.Helper;
using MIROVIA.BackWorker.Interface;
using MIROVIA.BackWorker.Model;
using MIROVIA.BackWorker.Windows;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SQLite;
using System.Windows;

namespace MIROVIA.BackWorker
{
    /// <summary>
    /// 角色面板 - ViewModel
    /// </summary>
    public class PropertyViewModel : ViewModel, IPropertyCommand, IAddDataCommand, IChangedDataCommand, IDelDataCommand, ISaveDataCommand
    {
        #region -- 命令 --
        /// <summary>
        /// These commands are created in `InitCommand`. The `int` carried by this one is the grade
        /// passed to `PropertyHelper.SetUpGrade` for the fate row at `FateSelectedIndex`.
        /// </summary>
        public RelayCommand<int> ChangedUpGradeCommand { get; set; }
        /// <summary>
        /// The `CommandParameter` value picks which of the role's four lists the add, change,
        /// delete or save applies to. A value not matched by a handler's switch does nothing.
        /// </summary>
        public RelayCommand<CommandParameter> AddDataCommand { get; set; }
        public RelayCommand<CommandParameter> ChangedDataCommand { get; set; }
        public RelayCommand<CommandParameter> DelDataCommand { get; set; }
        public RelayCommand<CommandParameter> SaveDataCommand { get; set; }
        public RelayCommand FullPropertyCommand { get; set; }
        public RelayCommand FieldSkillCommand { get; set; }
        public RelayCommand ShowFateCommand { get; set; }
        #endregion

        #region -- 对象属性 --
        /// <summary>
        /// The role being edited. It is replaced on each selection change and set to null by
        /// `Clear`. Every command handler does nothing while it is null.
        /// </summary>
        private Role _Role;
        /// <summary>
        /// `BornLuck`, `Fate`, `TaoistHeart` and `Appellation` are the single items currently
        /// picked. `AddData` and `ChangedData` copy them into the matching list on `Role`.
        /// </summary>
        private Data _BornLuck;
        private Data _Fate;
        private Data _TaoistHeart;
        private Data _Appellation;
        /// <summary>
        /// The world document taken from the `Loading` argument. It is passed to `GetRole`,
        /// `SetRole` and `SetUpGrade`. `Clear` does not reset it, and it stays null until a
        /// `Loading` message carries a `JObject`.
        /// </summary>
        private JObject _DataWorldJObject;

        /// <summary>
        /// 角色
        /// </summary>
        public Role Role
        {
            get { return _Role; }
            set { Set(ref _Role, value); }
        }
        public Data BornLuck
        {
            get { return _BornLuck; }
            set { Set(ref _BornLuck, value); }
        }
        public Data Fate
        {
            get { return _Fate; }
            set { Set(ref _Fate, value); }
        }
        public Data TaoistHeart
        {
            get { return _TaoistHeart; }
            set { Set(ref _TaoistHeart, value); }
        }
        public Data Appellation
        {
            get { return _Appellation; }
            set { Set(ref _Appellation, value); }
        }
        #endregion

        #region -- 集合属性 --
        /// <summary>
        /// The three field lists are only loaded for player roles, filtered by the role's grade.
        /// </summary>
        private ObservableCollection<Data> _FieldList;
        private ObservableCollection<Data> _FieldList2;
        private ObservableCollection<Data> _FieldList3;
        /// <summary>
        /// Filled in code with two fixed entries rather than read from the database.
        /// </summary>
        private ObservableCollection<Data> _SexList;
        private ObservableCollection<Data> _BornLuckList;
        private ObservableCollection<Data> _FateList;
        private ObservableCollection<Data> _TaoistHeartList;
        private ObservableCollection<Data> _TaoistSeedList;
        private ObservableCollection<Data> _TaoistSeedLevelList;
        private ObservableCollection<Data> _AppellationList;
        private ObservableCollection<Data> _InTraitList;
        private ObservableCollection<Data> _OutTraitList;
        private ObservableCollection<Data> _HobbyList;
        private ObservableCollection<Data> _GradeList;
        private ObservableCollection<Data> _ElderList;
        private ObservableCollection<Data> _SkillGroupList;

        public ObservableCollection<Data> FieldList
        {
            get { return _FieldList; }
            set { Set(ref _FieldList, value); }
        }
        public ObservableCollection<Data> FieldList2
        {
            get { return _FieldList2; }
            set { Set(ref _FieldList2, value); }
        }
        public ObservableCollection<Data> FieldList3
        {
            get { return _FieldList3; }
            set { Set(ref _FieldList3, value); }
        }
        public ObservableCollection<Data> SexList
        {
            get { return _SexList; }
            set { Set(ref _SexList, value); }
        }
        public ObservableCollection<Data> BornLuckList
        {
            get { return _BornLuckList; }
            set { Set(ref _BornLuckList, value); }
        }
        public ObservableCollection<Data> FateList
        {
            get { return _FateList; }
            set { Set(ref _FateList, value); }
        }
        public ObservableCollection<Data> TaoistSeedList
        {
            get { return _TaoistSeedList; }
            set { Set(ref _TaoistSeedList, value); }
        }
        public ObservableCollection<Data> TaoistSeedLevelList
        {
            get { return _TaoistSeedLevelList; }
            set { Set(ref _TaoistSeedLevelList, value); }
        }
        public ObservableCollection<Data> TaoistHeartList
        {
            get { return _TaoistHeartList; }
            set { Set(ref _TaoistHeartList, value); }
        }
        public ObservableCollection<Data> AppellationList
        {
            get { return _AppellationList; }
            set { Set(ref _AppellationList, value); }
        }
        public ObservableCollection<Data> InTraitList
        {
            get { return _InTraitList; }
            set { Set(ref _InTraitList, value); }
        }
        public ObservableCollection<Data> OutTraitList
        {
            get { return _OutTraitList; }
            set { Set(ref _OutTraitList, value); }
        }
        public ObservableCollection<Data> HobbyList
        {
            get { return _HobbyList; }
            set { Set(ref _HobbyList, value); }
        }
        public ObservableCollection<Data> GradeList
        {
            get { return _GradeList; }
            set { Set(ref _GradeList, value); }
        }
        public ObservableCollection<Data> ElderList
        {
            get { return _ElderList; }
            set { Set(ref _ElderList, value); }
        }
        public ObservableCollection<Data> SkillGroupList
        {
            get { return _SkillGroupList; }
            set { Set(ref _SkillGroupList, value); }
        }
        #endregion

        #region -- Message --

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="args"></param>
        private async void Loading(LoadingArgs args)
        {
            // Because the method is async void, nothing can catch its exceptions from outside, so
            // the catch here is the only error path. The finally block always undoes the +1 busy
            // signal, even on failure or early exit.
            try
            {
                SendBusyState(1);
                // Resets the role and empties every list before reloading, so nothing from an
                // earlier load survives.
                Clear();

                using (SQLiteConnection conn = new SQLiteConnection(CacheData.SqliteConn))
                {
                    // A freshly constructed connection is closed, so this check always leads to
                    // `Open()` here.
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }

                    // The list is created only on first load. Later loads reach this point after
                    // `Clear` has emptied it, so re-adding the two entries never duplicates them.
                    if (SexList == null) { SexList = new ObservableCollection<Data>(); }
                    SexList.Add(new Data(1, "男"));
                    SexList.Add(new Data(2, "女"));

                    // With null `args` the previous world object is kept. With a non-`JObject`
                    // argument the `as` cast sets it to null.
                    if (args != null)
                    {
                        _DataWorldJObject = args.Argument as JObject;
                    }

                    // Each call replaces the whole collection, and `Set` raises the property
                    // change for the new instance. The numeric and boolean arguments are passed to
                    // `Global.GetDataList` unchanged.
                    InTraitList = await Global.GetDataList(conn, "InTrait", 2, false, false, 0, false, 0);
                    OutTraitList = await Global.GetDataList(conn, "OutTrait", 2, false, false, 0, false, 0);
                    HobbyList = await Global.GetDataList(conn, "Hobby", 2, false, false, 0, false, 0);
                    GradeList = await Global.GetDataList(conn, "RoleGrade", 16, false, false, 0, false, 0);
                    ElderList = await Global.GetDataList(conn, "Elder", 2, false, false, 0, false, 0);
                    SkillGroupList = await Global.GetDataList(conn, "SkillGroup", 2, false, false, 0, false, 0);
                    AppellationList = await Global.GetDataList(conn, "Appellation", 2, false, false, 0, false, 0);
                    TaoistSeedLevelList = await Global.GetDataList(conn, "TaoistLevel", 2, false, false, 0, false, 0);
                    // Unlike the calls above, this one passes 3 as the third argument and `true,
                    // 2` as the last two.
                    TaoistSeedList = await Global.GetDataList(conn, "TaoistSeed", 3, false, false, 0, true, 2);
                }
            }
            catch (Exception ex) { Send(ex, MessengerToken.BackWorker_Exception); }
            finally { SendBusyState(-1); }
        }

        /// <summary>
        /// 选中角色改变
        /// </summary>
        /// <param name="role">角色</param>
        private async void SelectedRoleChanged(Role role)
        {
            // A null role, or one without a `JToken`, is ignored. The previous `Role` and lists
            // then stay as they were.
            try
            {
                SendBusyState(1);

                if (role != null && role.JToken != null)
                {
                    using (SQLiteConnection conn = new SQLiteConnection(CacheData.SqliteConn))
                    {
                        if (conn.State != ConnectionState.Open)
                        {
                            conn.Open();
                        }

                        // `Role` becomes the object built by `GetRole` from the incoming role, its
                        // raw token and the world object. That world object is null if no
                        // `Loading` message supplied one.
                        Role = await PropertyHelper.GetRole(conn, role, role.JToken, _DataWorldJObject);
                        BornLuckList = await Global.GetDataList(conn, "BornLuck", 2, false, false, 0, false, 0);
                        // Filters by the incoming `role.Grade.ID`, not the rebuilt `Role`. A null
                        // `Grade` throws here and ends in the catch below.
                        FateList = await Global.GetDataList(conn, "Fate", 2, false, true, role.Grade.ID, false, 0);
                        // A separate collection holding the same items as `FateList`. Adding or
                        // removing in one does not change the other.
                        TaoistHeartList = new ObservableCollection<Data>(FateList);

                        // For non-player roles the three field lists are not touched. They keep
                        // whatever an earlier player selection loaded, or stay empty after a
                        // `Loading`.
                        if (role.IsPlayer)
                        {
                            FieldList = await Global.GetDataList(conn, "Field", 2, false, true, role.Grade.ID, false, 0);
                            FieldList2 = await Global.GetDataList(conn, "Field2", 2, false, true, role.Grade.ID, false, 0);
                            FieldList3 = await Global.GetDataList(conn, "Field3", 2, false, true, role.Grade.ID, false, 0);
                        }
                    }
                }
            }
            catch (Exception ex) { Send(ex, MessengerToken.BackWorker_Exception); }
            finally { SendBusyState(-1); }
        }
        #endregion

        #region -- 命令 --
        /// <summary>
        /// 保存数据
        /// </summary>
        private async void SaveData(CommandParameter param)
        {
            // Each validation failure shows a message and returns early. The finally block still
            // sends the matching -1 busy signal.
            try
            {
                SendBusyState(1);

                if (Role != null)
                {
                    // A talent role must have a Taoist seed with a non-zero ID before it can be
                    // saved.
                    if (Role.IsTalent)
                    {
                        if (Role.TaoistSeed == null || Role.TaoistSeed.ID == 0)
                        {
                            DialogService.ShowInfo("选了天骄就必须选道种，否则人物面板会乱码！");
                            return;
                        }
                    }

                    // Only the upper bound is checked. For example, `PointX` 200 is accepted and
                    // 201 is rejected.
                    if (Role.PointX > 200 || Role.PointY > 200)
                    {
                        DialogService.ShowInfo("X或Y坐标不允许大于200！");
                        return;
                    }

                    // Makes sure the current appellation appears in the role's list. For example,
                    // with `Appellation.ID` 5 and list IDs {3, 7}, a clone of ID 5 is appended. ID
                    // 0 is never appended. `Role.Appellation` is dereferenced here and below.
                    bool appellation = false;
                    foreach (var item in Role.AppellationList)
                    {
                        if (item.ID == Role.Appellation.ID)
                        {
                            appellation = true;
                            break;
                        }
                    }
                    if (!appellation && Role.Appellation.ID != 0)
                    {
                        Role.AppellationList.Add(Role.Appellation.Clone());
                    }

                    // The role is written into the world object before the two broadcasts.
                    // Receivers of `BackWorker_SaveRole` and `BackWorker_SaveRoleLog` therefore
                    // both get the same `Role` instance after the write.
                    await PropertyHelper.SetRole(Role, _DataWorldJObject);
                    Messenger.Default.Send(Role, MessengerToken.BackWorker_SaveRole);
                    Messenger.Default.Send(Role, MessengerToken.BackWorker_SaveRoleLog);
                }
            }
            catch (Exception ex) { Send(ex, MessengerToken.BackWorker_Exception); }
            finally { SendBusyState(-1); }
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        private void AddData(CommandParameter param)
        {
            // Runs synchronously but uses the same busy bracket and error routing as the async
            // handlers. It passes the picked item and the matching role list to
            // `PropertyHelper.AddData`.
            try
            {
                SendBusyState(1);

                if (Role != null)
                {
                    switch (param)
                    {
                        case CommandParameter.AddBornLuck:
                            PropertyHelper.AddData(BornLuck, Role.BornLuckList);
                            break;
                        case CommandParameter.AddFate:
                            PropertyHelper.AddData(Fate, Role.FateList);
                            break;
                        case CommandParameter.AddTaoistHeart:
                            PropertyHelper.AddData(TaoistHeart, Role.TaoistHeartList);
                            break;
                        case CommandParameter.AddAppellation:
                            PropertyHelper.AddData(Appellation, Role.AppellationList);
                            break;
                    }
                }
            }
            catch (Exception ex) { Send(ex, MessengerToken.BackWorker_Exception); }
            finally { SendBusyState(-1); }
        }

        /// <summary>
        /// 更改数据
        /// </summary>
        private void ChangedData(CommandParameter param)
        {
            // Hands the picked item, the matching role list and that list's selected index to
            // `PropertyHelper.ChangedData`.
            try
            {
                SendBusyState(1);

                if (Role != null)
                {
                    switch (param)
                    {
                        case CommandParameter.ChangedBornLuck:
                            PropertyHelper.ChangedData(BornLuck, Role.BornLuckList, BornLuckSelectedIndex);
                            break;
                        case CommandParameter.ChangedFate:
                            PropertyHelper.ChangedData(Fate, Role.FateList, FateSelectedIndex);
                            break;
                        case CommandParameter.ChangedTaoistHeart:
                            PropertyHelper.ChangedData(TaoistHeart, Role.TaoistHeartList, TaoistHeartSelectedIndex);
                            break;
                        case CommandParameter.ChangedAppellation:
                            PropertyHelper.ChangedData(Appellation, Role.AppellationList, AppellationSelectedIndex);
                            break;
                    }
                }
            }
            catch (Exception ex) { Send(ex, MessengerToken.BackWorker_Exception); }
            finally { SendBusyState(-1); }
        }

        /// <summary>
        /// Plain auto-properties with no change notification. They start at -1 and `Clear` sets
        /// them back to -1.
        /// </summary>
        public int BornLuckSelectedIndex { get; set; } = -1;
        public int FateSelectedIndex { get; set; } = -1;
        public int TaoistHeartSelectedIndex { get; set; } = -1;
        public int AppellationSelectedIndex { get; set; } = -1;

        /// <summary>
        /// 删除数据
        /// </summary>
        private void DelData(CommandParameter param)
        {
            // Removes by the selected index of the matching list. `PropertyHelper.DelData`
            // receives the index as it stands, including -1.
            try
            {
                SendBusyState(1);

                if (Role != null)
                {
                    switch (param)
                    {
                        case CommandParameter.DelBornLuck:
                            PropertyHelper.DelData(Role.BornLuckList, BornLuckSelectedIndex);
                            break;
                        case CommandParameter.DelFate:
                            PropertyHelper.DelData(Role.FateList, FateSelectedIndex);
                            break;
                        case CommandParameter.DelTaoistHeart:
                            PropertyHelper.DelData(Role.TaoistHeartList, TaoistHeartSelectedIndex);
                            break;
                        case CommandParameter.DelAppellation:
                            PropertyHelper.DelData(Role.AppellationList, AppellationSelectedIndex);
                            break;
                    }
                }
            }
            catch (Exception ex) { Send(ex, MessengerToken.BackWorker_Exception); }
            finally { SendBusyState(-1); }
        }

        /// <summary>
        /// 更改升级
        /// </summary>
        private async void ChangedUpGrade(int grade)
        {
            // The guard only lets through an index inside `Role.FateList`. For example, with Count
            // 3, index 2 passes and 3 is skipped. The change goes into the world object, so the
            // message tells the user it takes effect once changes are applied.
            try
            {
                SendBusyState(1);

                if (Role != null && Role.FateList != null && FateSelectedIndex >= 0 && Role.FateList.Count > FateSelectedIndex)
                {
                    await PropertyHelper.SetUpGrade(_DataWorldJObject, grade, Role.FateList[FateSelectedIndex]);
                    DialogService.ShowInfo("设置成功，应用修改后生效。");
                }
            }
            catch (Exception ex) { Send(ex, MessengerToken.BackWorker_Exception); }
            finally { SendBusyState(-1); }
        }

        /// <summary>
        /// 满属性
        /// </summary>
        private void FullProperty()
        {
            // Sets the twelve combat bases and six craft skills to 999 on the in-memory role only.
            // Nothing is written until `SaveData` runs. There is no busy bracket or catch here.
            if (Role != null)
            {
                Role.BasBlade = 999;
                Role.BasSpear = 999;
                Role.BasSword = 999;
                Role.BasFist = 999;
                Role.BasPalm = 999;
                Role.BasFinger = 999;
                Role.BasFire = 999;
                Role.BasWind = 999;
                Role.BasThunder = 999;
                Role.BasEarth = 999;
                Role.BasWood = 999;
                Role.BasFroze = 999;

                Role.RefineElixir = 999;
                Role.RefineWeapon = 999;
                Role.Geomancy = 999;
                Role.Symbol = 999;
                Role.Herbal = 999;
                Role.Mine = 999;
            }
        }

        /// <summary>
        /// 指定技能
        /// </summary>
        private async void FieldSkill()
        {
            // First prepares the role's field data from the database, then opens the modal
            // `FieldWindow` over this view model.
            try
            {
                SendBusyState(1);

                if (Role != null)
                {
                    using (SQLiteConnection conn = new SQLiteConnection(CacheData.SqliteConn))
                    {
                        if (conn.State != ConnectionState.Open)
                        {
                            conn.Open();
                        }
                        await PropertyHelper.SetField(conn, Role);
                    }

                    var win = new FieldWindow(this) { Owner = DialogService._window };
                    win.ShowDialog();

                    // Writes the fields only if the dialog was not cancelled and all nine of
                    // `Field1` through `Field9` are set. Otherwise the choices are dropped.
                    if (!win.IsCancel && Role.Field1 != null && Role.Field2 != null && Role.Field3 != null && Role.Field4 != null && Role.Field5 != null && Role.Field6 != null && Role.Field7 != null && Role.Field8 != null && Role.Field9 != null)
                    {
                        await PropertyHelper.SetField(Role);
                    }
                }
            }
            catch (Exception ex) { Send(ex, MessengerToken.BackWorker_Exception); }
            finally { SendBusyState(-1); }
        }
        #endregion

        #region -- 重写 --
        /// <summary>
        /// 初始化命令
        /// </summary>
        protected override void InitCommand()
        {
            // Runs from the base `ViewModel` constructor, so these commands exist before any
            // constructor body of this class executes. `ShowFateCommand` is not assigned here.
            FullPropertyCommand = new RelayCommand(FullProperty);
            AddDataCommand = new RelayCommand<CommandParameter>(AddData);
            ChangedDataCommand = new RelayCommand<CommandParameter>(ChangedData);
            DelDataCommand = new RelayCommand<CommandParameter>(DelData);
            SaveDataCommand = new RelayCommand<CommandParameter>(SaveData);
            FieldSkillCommand = new RelayCommand(FieldSkill);
            ChangedUpGradeCommand = new RelayCommand<int>(ChangedUpGrade);
        }

        /// <summary>
        /// 注册消息
        /// </summary>
        protected override void RegMessenger()
        {
            // Both registrations use this instance as recipient, which lets `Cleanup` remove them
            // with a single `Unregister(this)`.
            Messenger.Default.Register<LoadingArgs>(this, MessengerToken.BackWorker_Loading, Loading);
            Messenger.Default.Register<Role>(this, MessengerToken.BackWorker_SelectedRoleChanged, SelectedRoleChanged);
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        protected override void Clear()
        {
            // Clears selections and indices, then empties the lists in place rather than replacing
            // them, so the existing collection instances stay the same. Lists still null because
            // they were never loaded are skipped. `_DataWorldJObject` is kept.
            Role = null;
            BornLuck = null;
            Fate = null;
            TaoistHeart = null;
            Appellation = null;
            TaoistHeartSelectedIndex = -1;
            FateSelectedIndex = -1;
            BornLuckSelectedIndex = -1;
            AppellationSelectedIndex = -1;

            if (SexList != null) { SexList.Clear(); }
            if (FieldList != null) { FieldList.Clear(); }
            if (FieldList2 != null) { FieldList2.Clear(); }
            if (FieldList3 != null) { FieldList3.Clear(); }
            if (BornLuckList != null) { BornLuckList.Clear(); }
            if (FateList != null) { FateList.Clear(); }
            if (TaoistHeartList != null) { TaoistHeartList.Clear(); }
            if (AppellationList != null) { AppellationList.Clear(); }
            if (TaoistSeedList != null) { TaoistSeedList.Clear(); }
            if (TaoistSeedLevelList != null) { TaoistSeedLevelList.Clear(); }
            if (InTraitList != null) { InTraitList.Clear(); }
            if (OutTraitList != null) { OutTraitList.Clear(); }
            if (HobbyList != null) { HobbyList.Clear(); }
            if (GradeList != null) { GradeList.Clear(); }
            if (ElderList != null) { ElderList.Clear(); }
            if (SkillGroupList != null) { SkillGroupList.Clear(); }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public override void Cleanup()
        {
            // Unregistering last means no further `Loading` or selection messages reach this
            // instance after it is cleared.
            base.Cleanup();
            Clear();
            Messenger.Default.Unregister(this);
        }
        #endregion
    }
}
