/*
 * A WPF view model that loads game data from JSON files and SQLite into role, school and backup
 * lists, then saves the user's edits back. Loading copies the source database, rebuilds the JSON
 * files from their caches, parses four JObjects and builds the lists, then broadcasts them on
 * BackWorker_Loading. Edits arrive through Messenger tokens and are written with
 * VMDataService.SaveJson. Each save first triggers a backup unless one ran recently. The
 * one-second Timer re-arms that backup and the post-save garbage collection through the shared
 * IsBak and IsLock flags.
 */
namespace MIROVIA.BackWorker
{
    using MIROVIA.BackWorker.Args;
    using MIROVIA.BackWorker.DataService;
    using MIROVIA.BackWorker.Helper;
    using MIROVIA.BackWorker.Interface;
    using MIROVIA.BackWorker.Model;
    using GalaSoft.MvvmLight.Messaging;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Timers;
    using System.Windows;

    /// <summary>
    /// Commands come from the view, while saves and backup actions come in as Messenger messages
    /// registered in RegMessenger.
    /// </summary>
    public class MainViewModel : ViewModel, ILoadingCommand, ISearchCommand, ISelectedDataChangedCommand
    {
        public GalaSoft.MvvmLight.CommandWpf.RelayCommand LoadingCommand { get; set; }

        public GalaSoft.MvvmLight.CommandWpf.RelayCommand<string> SearchCommand { get; set; }

        public GalaSoft.MvvmLight.CommandWpf.RelayCommand<object> SelectedDataChangedCommand { get; set; }

        /// <summary>
        /// Set by Loading from RoleJsonPath and written back by SaveRole, so edits made to role
        /// tokens in this tree are what get persisted.
        /// </summary>
        public JObject RoleJObject { get; set; }

        public JObject SchoolJObject { get; set; }

        /// <summary>
        /// Holds the world data; SaveDataWorld persists it, and AllArtistrySkill rewrites its
        /// allArtistrySkillID and pillFormulas arrays.
        /// </summary>
        public JObject DataWorldJObject { get; set; }

        /// <summary>
        /// Holds the map grid whose allGridUnit object has one property per cell, named "X,Y", each
        /// listing the UUIDs placed there.
        /// </summary>
        public JObject DataMapJObject { get; set; }

        /// <summary>
        /// Defaults to true, so Loading reads the mods at Tools.GetCacheDataDir(2) unless the view
        /// turns this off.
        /// </summary>
        private bool _IsLoadMod = true;
        public bool IsLoadMod
        {
            get { return _IsLoadMod; }
            set { Set(ref this._IsLoadMod, value); }
        }

        private ObservableCollection<Role> _RoleList;
        public ObservableCollection<Role> RoleList
        {
            get { return _RoleList; }
            set { Set(ref this._RoleList, value); }
        }

        /// <summary>
        /// A separate collection built from RoleList's items, used as the search result; Search
        /// replaces it while RoleList keeps every role.
        /// </summary>
        private ObservableCollection<Role> _RoleBindList;
        public ObservableCollection<Role> RoleBindList
        {
            get { return _RoleBindList; }
            set { Set(ref this._RoleBindList, value); }
        }

        private ObservableCollection<School> _SchoolList;
        public ObservableCollection<School> SchoolList
        {
            get { return _SchoolList; }
            set { Set(ref this._SchoolList, value); }
        }

        private ObservableCollection<Data> _BakList;
        public ObservableCollection<Data> BakList
        {
            get { return _BakList; }
            set { Set(ref this._BakList, value); }
        }

        /// <summary>
        /// The selected role's position as read when it was selected; SaveRole compares the edited
        /// position against it to detect a map move.
        /// </summary>
        private int PointX;

        private int PointY;

        /// <summary>
        /// UUID of the role whose position was captured; SaveRole only moves a role on the map when
        /// the saved role matches this UUID.
        /// </summary>
        private string SelectedUUID = string.Empty;

        /// <summary>
        /// When true, Loading only calls GameDataHelper.UpdateGameData and skips every other
        /// loading step.
        /// </summary>
        private bool IsUpdateGameData;

        /// <summary>
        /// True while a new backup is allowed; a save clears it and the Timer sets it back after
        /// one second.
        /// </summary>
        private bool IsBak = true;

        /// <summary>
        /// True after a post-save GC has been scheduled; the Timer resets it so later saves can
        /// schedule another.
        /// </summary>
        private bool IsLock = false;

        private Timer Timer;

        public MainViewModel()
        {
            // One-second interval; Timer_Elapsed stops the timer itself, so each Start gives a
            // single one-second window.
            this.Timer = new Timer();
            this.Timer.Interval = 1000;
            this.Timer.Elapsed += Timer_Elapsed;
        }

        /// <summary>
        /// Raised on a thread-pool thread, since no SynchronizingObject is set, and re-enables both
        /// backup and post-save collection.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.IsLock = false;
            this.IsBak = true;
            this.Timer.Stop();
        }

        /// <summary>
        /// RelayCommand target, so it runs as async void and its exceptions are routed to
        /// BackWorker_Exception instead of the caller.
        /// </summary>
        private async void Loading()
        {
            try
            {
                SetBusyState(1);

                #region 更新数据库
                if (this.IsUpdateGameData)
                {
                    await GameDataHelper.UpdateGameData();
                    // The return still passes through finally, so the busy state set above is
                    // released.
                    return;
                }
                #endregion

                // Overwrites MODDBPath with a fresh copy of the source database before any data is
                // read.
                File.Copy(CacheData.SourceDBPath, CacheData.MODDBPath, true);

                this.Clear();

                #region 生成Json文件
                // Every JSON file must exist before the JObjects below are parsed from them, so
                // generation comes first.
                await VMDataService.CreateJson(RoleCachePath, RoleJsonPath);
                await VMDataService.CreateJson(RoleLogCachePath, RoleLogJsonPath);
                await VMDataService.CreateJson(WorldCachePath, WorldJsonPath);
                await VMDataService.CreateJson(SchoolCachePath, SchoolJsonPath);
                await VMDataService.CreateJson(DataGridCachePath, DataGridJsonPath);
                await VMDataService.CreateJson(DataMapCachePath, DataMapJsonPath);

                this.RoleJObject = await VMDataService.LoadingJObject(RoleJsonPath);
                this.SchoolJObject = await VMDataService.LoadingJObject(SchoolJsonPath);
                this.DataWorldJObject = await VMDataService.LoadingJObject(WorldJsonPath);
                this.DataMapJObject = await VMDataService.LoadingJObject(DataMapJsonPath);
                #endregion

                using (var conn = new SQLiteConnection(CacheData.SqliteConn))
                {
                    conn.Open();

                    #region 实时加载MOD
                    if (this.IsLoadMod)
                    {
                        // An empty path means no mod directory was found, and loading continues
                        // without mods.
                        var path = Tools.GetCacheDataDir(2);
                        if (!string.IsNullOrEmpty(path))
                        {
                            await GlobalHelper.ReadAndWriteMod(path);
                        }
                    }
                    #endregion

                    this.RoleList = await Global.GetRoleList(conn, this.RoleJObject, WorldJsonPath);
                    this.SchoolList = await Global.GetSchoolList(conn, this.SchoolJObject, DataGridJsonPath);
                    // Copies the items into a new collection so that searching can replace the
                    // bound list without touching RoleList.
                    this.RoleBindList = new ObservableCollection<Role>(this.RoleList);
                }

                // Needs both RoleList and SchoolList filled, so it runs only after the connection
                // block has completed.
                SetSchoolName();
                Messenger.Default.Send(new LoadingArgs(this.RoleList, this.SchoolList, this.DataWorldJObject), MessengerToken.BackWorker_Loading);
            }
            catch (Exception ex)
            {
                this.Send(ex, MessengerToken.BackWorker_Exception);
            }
            finally
            {
                SetBusyState(-1);
                // Waits 100 ms on a worker thread and then forces a collection, freeing the large
                // JSON trees that were just replaced.
                await Task.Run(async () =>
                {
                    await Task.Delay(100);
                    GC.Collect();
                });
            }
        }

        /// <summary>
        /// Lists each subfolder of the bak directory under the application base as one backup entry
        /// named after the folder.
        /// </summary>
        private async void LoadingBak(object obj)
        {
            try
            {
                this.SetBusyState(1);

                if (this.BakList != null)
                {
                    this.BakList.Clear();
                }

                this.BakList = await Task.Run(() =>
                {
                    var bakList = new ObservableCollection<Data>();
                    var info = new DirectoryInfo($"{AppDomain.CurrentDomain.BaseDirectory}\\bak");
                    // Throws DirectoryNotFoundException when bak is missing, which the catch
                    // reports on BackWorker_Exception.
                    var infos = info.GetDirectories();
                    foreach (var item in infos)
                    {
                        bakList.Add(new Data(item.Name)
                        {
                            ToolTip = item.Name
                        });
                    }
                    return bakList;
                });

                // With 101 or more backup folders the user is offered a wipe: bak is deleted
                // recursively and recreated empty.
                if (this.BakList != null && this.BakList.Count > 100)
                {
                    if (DialogService.ShowQuestion($"已超过100次备份，需要清理吗？"))
                    {
                        var info = new DirectoryInfo($"{AppDomain.CurrentDomain.BaseDirectory}\\bak");
                        info.Delete(true);
                        Directory.CreateDirectory($"{AppDomain.CurrentDomain.BaseDirectory}\\bak");
                    }
                }
            }
            catch (Exception ex)
            {
                this.Send(ex, MessengerToken.BackWorker_Exception);
            }
            finally
            {
                SetBusyState(-1);
            }
        }

        /// <summary>
        /// Copies the chosen backup folder over CacheDataPath after confirmation; a null or empty
        /// name does nothing.
        /// </summary>
        private void ReBak(string name)
        {
            try
            {
                // Set before the name check so that the early return is still balanced by the
                // finally block.
                SetBusyState(1);

                if (string.IsNullOrEmpty(name))
                {
                    return;
                }

                var message = "恢复备份至:" + "\r\n" + $"{CacheDataPath}";
                if (DialogService.ShowQuestion(message))
                {
                    Tools.CopyDir($"{AppDomain.CurrentDomain.BaseDirectory}\\bak\\{name}", CacheDataPath);
                    DialogService.ShowInfo("恢复成功");
                }
            }
            catch (Exception ex)
            {
                this.Send(ex, MessengerToken.BackWorker_Exception);
            }
            finally
            {
                SetBusyState(-1);
            }
        }

        /// <summary>
        /// Deletes every backup only when the list has entries and the user confirms.
        /// </summary>
        private void ClearBak(object obj)
        {
            var isClear = false;

            try
            {
                this.SetBusyState(1);

                if (this.BakList != null && this.BakList.Count > 0)
                {
                    if (DialogService.ShowQuestion("清理后不可恢复，确定吗？"))
                    {
                        isClear = true;
                        var info = new DirectoryInfo($"{AppDomain.CurrentDomain.BaseDirectory}\\bak");
                        info.Delete(true);
                        DialogService.ShowInfo("清理成功");
                    }
                }
            }
            catch (Exception ex)
            {
                this.Send(ex, MessengerToken.BackWorker_Exception);
            }
            finally
            {
                // Runs even when the delete throws after confirmation, so the bak folder is
                // recreated and the list is reloaded in either case.
                if (isClear)
                {
                    Directory.CreateDirectory($"{AppDomain.CurrentDomain.BaseDirectory}\\bak");
                    LoadingBak(null);
                }
                SetBusyState(-1);
            }
        }

        /// <summary>
        /// Forwards the selection to the matching token by runtime type; any other type is ignored.
        /// </summary>
        private void SelectedDataChanged(object obj)
        {
            switch (obj)
            {
                case Role role:

                    {
                        // Records the role's current map position and UUID before editing so that
                        // SaveRole can find the cell it is leaving.
                        this.PointX = (int)(JToken)GlobalHelper.GetValue(role.JToken, "t");
                        this.PointY = (int)(JToken)GlobalHelper.GetValue(role.JToken, "y");

                        this.SelectedUUID = role.UUID;
                        Messenger.Default.Send(role, MessengerToken.BackWorker_SelectedRoleChanged);
                    }
                    break;

                case School school:

                    {
                        Messenger.Default.Send(school, MessengerToken.BackWorker_SelectedSchoolChanged);
                    }
                    break;

                case Data data:

                    {
                        Messenger.Default.Send(data, MessengerToken.BackWorker_SelectedBakChanged);
                    }
                    break;
            }
        }

        /// <summary>
        /// Filters RoleList by a case-sensitive substring of Name; a null or empty value restores
        /// the full list.
        /// </summary>
        private void Search(string value)
        {
            try
            {
                if (this.RoleBindList != null && this.RoleList != null)
                {
                    // Clears the old bound collection before replacing it; RoleList is unaffected
                    // because the two are separate collections.
                    this.RoleBindList.Clear();
                    this.RoleBindList = string.IsNullOrEmpty(value)
                        ? new ObservableCollection<Role>(this.RoleList)
                        : new ObservableCollection<Role>(this.RoleList.Where(n => n.Name.Contains(value)));
                }
            }
            catch (Exception ex)
            {
                this.Send(ex, MessengerToken.BackWorker_Exception);
            }
        }

        /// <summary>
        /// Backs up if allowed, moves the role on the map when its position changed, then saves the
        /// role JSON and, for the player, the world JSON.
        /// </summary>
        private async void SaveRole(Role role)
        {
            try
            {
                this.SendBusyState(1);

                // Only the first save in each one-second window backs up, because IsBak stays
                // false until the Timer fires.
                if (this.IsBak)
                {
                    Tools.Bak(CacheDataPath, this.RoleList.GetPlayerName().Name);
                    this.IsBak = false;
                    this.Timer.Start();
                }

                #region 保存大地图及UUID的改动
                // Example: a role selected at 3,5 and saved at 4,5 is removed from cell "3,5" and
                // added to "4,5"; a new position of 0,0 skips the move.
                if (role != null && role.UUID == this.SelectedUUID)
                {
                    if (role.PointX != this.PointX || role.PointY != this.PointY)
                    {
                        if (role.PointX != 0 || role.PointY != 0)
                        {
                            var token = this.DataMapJObject.SelectToken($"allGridUnit.{this.PointX}" + "," + $"{this.PointY}");
                            // The map is saved only when the old cell exists; if it is missing,
                            // neither the removal nor the addition happens.
                            if (token != null)
                            {
                                (token as JObject).Remove(role.UUID);

                                var jToken = this.DataMapJObject.SelectToken($"allGridUnit.{role.PointX}" + "," + $"{role.PointY}");
                                if (jToken != null)
                                {
                                    (jToken as JObject).Add(new JProperty(role.UUID, ""));
                                }
                                else
                                {
                                    // No cell exists yet at the new position, so a new "X,Y"
                                    // property is added holding an object with the UUID as its
                                    // single empty-valued key.
                                    var jObj = this.DataMapJObject.SelectToken($"allGridUnit");

                                    if (jObj != null)
                                    {
                                        (jObj as JObject).Add(new JProperty($"{role.PointX}" + "," + $"{role.PointY}", JObject.Parse($"{"{\"" + role.UUID + "\":" + "\"\"}"}")));
                                    }
                                }
                                await VMDataService.SaveJson(this.DataMapJObject, DataMapCachePath, DataMapJsonPath);
                            }
                        }
                    }
                }
                #endregion

                // Runs on every save, including when role is null or no map move happened.
                await VMDataService.SaveJson(this.RoleJObject, RoleCachePath, RoleJsonPath);

                if (role != null && role.IsPlayer)
                {
                    await VMDataService.SaveJson(this.DataWorldJObject, WorldCachePath, WorldJsonPath);
                }
            }
            catch (Exception ex)
            {
                this.Send(ex, MessengerToken.BackWorker_Exception);
            }
            finally
            {
                this.SendBusyState(-1);
                // Schedules one delayed GC and sets IsLock afterwards, so the Timer clears the
                // flag one second later.
                if (!this.IsLock)
                {
                    await Task.Run(async () =>
                    {
                        await Task.Delay(100);
                        GC.Collect();
                        this.IsLock = true;
                        this.Timer.Start();
                    });
                }
            }
        }

        /// <summary>
        /// Copies the edited first and last name onto the matching RoleList entry and, when Name
        /// changed, rewrites the role log.
        /// </summary>
        private async void SaveRoleLog(Role role)
        {
            try
            {
                this.SendBusyState(1);

                var oldName = string.Empty;
                // Stops at the first UUID match; if none matches, oldName stays empty and nothing
                // is written.
                foreach (var item in this.RoleList)
                {
                    if (item.UUID == role.UUID)
                    {
                        item.FirstName = role.FirstName;
                        item.LastName = role.LastName;

                        oldName = item.Name;
                        item.Name = role.Name;
                        break;
                    }
                }

                if (!string.IsNullOrEmpty(oldName) && oldName != role.Name)
                {
                    // Rewrites the log file as plain text before saving, which is why null is
                    // passed in place of a JObject.
                    ChangedLogName(RoleLogJsonPath, role.Name, oldName);
                    await VMDataService.SaveJson(null, RoleLogCachePath, RoleLogJsonPath);
                }
            }
            catch (Exception ex)
            {
                this.Send(ex, MessengerToken.BackWorker_Exception);
            }
            finally
            {
                this.SendBusyState(-1);
            }
        }

        /// <summary>
        /// Same backup and GC pattern as SaveRole, but only SchoolJObject is written.
        /// </summary>
        private async void SaveSchool(School school)
        {
            try
            {
                this.SendBusyState(1);

                if (this.IsBak)
                {
                    Tools.Bak(CacheDataPath, this.RoleList.GetPlayerName().Name);
                    this.IsBak = false;
                    this.Timer.Start();
                }

                await VMDataService.SaveJson(this.SchoolJObject, SchoolCachePath, SchoolJsonPath);
            }
            catch (Exception ex)
            {
                this.Send(ex, MessengerToken.BackWorker_Exception);
            }
            finally
            {
                this.SendBusyState(-1);
                if (!this.IsLock)
                {
                    await Task.Run(async () =>
                    {
                        await Task.Delay(100);
                        GC.Collect();
                        this.IsLock = true;
                        this.Timer.Start();
                    });
                }
            }
        }

        /// <summary>
        /// Called by AllArtistrySkill after it rewrites the world arrays, and it backs up first as
        /// the other saves do.
        /// </summary>
        private async void SaveDataWorld()
        {
            try
            {
                this.SendBusyState(1);

                if (this.IsBak)
                {
                    Tools.Bak(CacheDataPath, this.RoleList.GetPlayerName().Name);
                    this.IsBak = false;
                    this.Timer.Start();
                }

                await VMDataService.SaveJson(this.DataWorldJObject, WorldCachePath, WorldJsonPath);
            }
            catch (Exception ex)
            {
                this.Send(ex, MessengerToken.BackWorker_Exception);
            }
            finally
            {
                this.SendBusyState(-1);
                if (!this.IsLock)
                {
                    await Task.Run(async () =>
                    {
                        await Task.Delay(100);
                        GC.Collect();
                        this.IsLock = true;
                        this.Timer.Start();
                    });
                }
            }
        }

        /// <summary>
        /// Replaces the world's skill lists with every enabled ItemProps entry of Type 9 or 10 and
        /// then saves the world.
        /// </summary>
        private async void AllArtistrySkill(object obj)
        {
            try
            {
                this.SetBusyState(1);
                if (DialogService.ShowQuestion("学习所有炼丹、风水、药材、炼器、矿材技艺书，确定吗？"))
                {
                    await Task.Run(() => 
                    {
                        var token1 = this.DataWorldJObject.SelectToken($"allArtistrySkillID");
                        // Both tokens must exist as arrays; otherwise neither array is cleared or
                        // filled.
                        if (token1 != null && token1 is JArray jArray1)
                        {
                            var token2 = this.DataWorldJObject.SelectToken($"pillFormulas");
                            if (token2 != null && token2 is JArray jArray2)
                            {
                                // Both arrays are emptied first, so any entry not returned by the
                                // query is dropped.
                                jArray1.RemoveAll();
                                jArray2.RemoveAll();
                                var cmd = $"SELECT ID, Type FROM ItemProps WHERE (Type = '{9.ToString()}' OR Type = '{10.ToString()}') AND IsEnabled='{1.ToString()}'";
                                using (var conn = new SQLiteConnection(CacheData.SqliteConn))
                                {
                                    if (conn.State != System.Data.ConnectionState.Open)
                                    {
                                        conn.Open();
                                    }
                                    using (var command = new SQLiteCommand(cmd, conn))
                                    {
                                        using (var reader = command.ExecuteReader())
                                        {
                                            while (reader.Read())
                                            {
                                                // Type 9 rows add a bare ID to allArtistrySkillID,
                                                // and Type 10 rows add {"id": ID, "exp": 999999} to
                                                // pillFormulas, e.g. ID 42 becomes
                                                // {"id":42,"exp":999999}.
                                                if (reader.GetInt32(1) == 9)
                                                {
                                                    jArray1.Add(reader.GetInt32(0));
                                                }
                                                else if (reader.GetInt32(1) == 10)
                                                {
                                                    jArray2.Add(JToken.Parse("{\"id\": " + $"{reader.GetInt32(0)}" + ",\"exp\":999999}"));
                                                }
                                            }
                                            // Called once after every row has been read, so the
                                            // saved world holds the complete arrays.
                                            SaveDataWorld();
                                        }
                                    }
                                }
                            }
                        }
                    });
                    DialogService.ShowInfo("学习成功！");
                }
            }
            catch (Exception ex)
            {
                this.Send(ex, MessengerToken.BackWorker_Exception);
            }
            finally
            {
                this.SetBusyState(-1);
            }
        }

        /// <summary>
        /// Nested scan matching each role's School.UUID against SchoolList; a role with no match
        /// gets a fixed fallback name.
        /// </summary>
        private void SetSchoolName()
        {
            foreach (var role in this.RoleList)
            {
                var isExist = false;
                foreach (var school in this.SchoolList)
                {
                    if (role.School.UUID == school.UUID)
                    {
                        isExist = true;
                        role.School.Name = school.Name;
                        break;
                    }
                }
                if (!isExist)
                {
                    role.School.Name = "散修";
                }
            }
        }

        /// <summary>
        /// Reads the entire file, replaces every occurrence of oldName with newName anywhere in the
        /// text, and writes it back. Example: old "Li" and new "Wang" turns each "Li" into "Wang".
        /// </summary>
        private static void ChangedLogName(string path, string newName, string oldName)
        {
            var builder = new StringBuilder();
            using (var sr = new StreamReader(path))
            {
                builder.Append(sr.ReadToEnd());
                builder.Replace(oldName, newName);
            }
            // The reader is closed before this point, so the same path can be opened for writing,
            // which truncates it.
            using (var sw = new StreamWriter(path))
            {
                sw.Write(builder);
                sw.Flush();
            }
            builder.Clear();
        }

        /// <summary>
        /// Only loading, search and selection are commands; every other action is reached through a
        /// Messenger token.
        /// </summary>
        protected override void InitCommand()
        {
            this.LoadingCommand = new GalaSoft.MvvmLight.CommandWpf.RelayCommand(Loading);
            this.SearchCommand = new GalaSoft.MvvmLight.CommandWpf.RelayCommand<string>(Search);
            this.SelectedDataChangedCommand = new GalaSoft.MvvmLight.CommandWpf.RelayCommand<object>(SelectedDataChanged);
        }

        protected override void RegMessenger()
        {
            // Loaded data goes out on BackWorker_Loading, SelectedRoleChanged, SelectedSchoolChanged
            // and SelectedBakChanged, and saves come in on BackWorker_SaveRole, SaveSchool and
            // SaveRoleLog. Only recipients registered with the same token and type receive a message.
            Messenger.Default.Register<int>(this, MessengerToken.BackWorker_BusyStateChanged, SetBusyState);
            Messenger.Default.Register<Role>(this, MessengerToken.BackWorker_SaveRole, SaveRole);
            Messenger.Default.Register<Role>(this, MessengerToken.BackWorker_SaveRoleLog, SaveRoleLog);
            Messenger.Default.Register<School>(this, MessengerToken.BackWorker_SaveSchool, SaveSchool);
            Messenger.Default.Register<object>(this, MessengerToken.BackWorker_LoadingBak, LoadingBak);
            Messenger.Default.Register<string>(this, MessengerToken.BackWorker_ReBak, ReBak);
            Messenger.Default.Register<object>(this, MessengerToken.BackWorker_ClearBak, ClearBak);
            Messenger.Default.Register<object>(this, MessengerToken.BackWorker_AllArtistrySkill, AllArtistrySkill);
        }

        /// <summary>
        /// Empties the collections in place rather than nulling them, so bound views see the clear;
        /// RoleBindList is cleared separately because it holds its own copies.
        /// </summary>
        protected override void Clear()
        {
            if (this.RoleList != null)
            {
                this.RoleList.Clear();
            }
            if (this.RoleBindList != null)
            {
                this.RoleBindList.Clear();
            }
            if (this.SchoolList != null)
            {
                this.SchoolList.Clear();
            }
            if (this.BakList != null)
            {
                this.BakList.Clear();
            }
        }

        /// <summary>
        /// Clears the lists after the base cleanup so that no bound data outlives the view model.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            this.Clear();
            // After unregistering, tokens such as BackWorker_SaveRole and SaveSchool no longer reach this instance.
            Messenger.Default.Unregister(this);
        }
    }
}
