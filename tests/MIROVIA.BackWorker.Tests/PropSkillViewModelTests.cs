/*
 * Runs PropViewModel and SkillViewModel against real SQLite data files made in a fresh temporary
 * folder. The constructor points CacheData's static paths at that folder and builds the files. It
 * also records every role sent for saving and every exception sent over the messenger. Each test
 * sends a role as the selected one, then polls with Until, because the view models fill their
 * lists and save in the background. Dispose puts the static paths back and deletes the folder. The
 * last test calls PropHelper.AddData directly through reflection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using MIROVIA.BackWorker;
using MIROVIA.BackWorker.Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MIROVIA.BackWorker.Tests
{
    /// <summary>
    /// The prop and skill pages' view models, fed as the main view model feeds them (the selected
    /// role on token 2), against the data files the program creates at start in a temporary folder.
    /// </summary>
    public class PropSkillViewModelTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets its own uniquely named
        /// folder.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "bw-vm-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// CacheData's paths are static and shared with other test classes, so their values here
        /// are kept and put back in Dispose.
        /// </summary>
        private readonly string _oldSource = CacheData.SourceDBPath;
        private readonly string _oldMod = CacheData.MODDBPath;
        private readonly string _oldSkill = CacheData.SkillDir;
        private readonly List<Role> _saved = new List<Role>();
        /// <summary>
        /// Until stops waiting as soon as any exception arrives here and fails on it, so a failing
        /// background load does not sit out the whole timeout.
        /// </summary>
        private readonly List<Exception> _errors = new List<Exception>();

        public PropSkillViewModelTests()
        {
            CacheData.SourceDBPath = Path.Combine(_dir, "Data", "BackWorker.db");
            CacheData.MODDBPath = Path.Combine(_dir, "Data", "BackWorkerMod.db");
            CacheData.SkillDir = Path.Combine(_dir, "Skill");
            // The paths must be set before this call, since the data files are created at whatever
            // paths CacheData holds at that moment.
            CacheData.CreateDataFiles();
            // The main view model saves the role on token 500 and hears errors on token 0.
            Messenger.Default.Register<Role>(this, MessengerToken.BackWorker_SaveRole, _saved.Add);
            Messenger.Default.Register<Exception>(this, MessengerToken.BackWorker_Exception, _errors.Add);
        }

        public void Dispose()
        {
            // Drops both registrations made for this instance, so messages sent during later tests
            // do not land in these lists.
            Messenger.Default.Unregister(this);
            CacheData.SourceDBPath = _oldSource;
            CacheData.MODDBPath = _oldMod;
            CacheData.SkillDir = _oldSkill;
            // Pooled connections keep the database files open; clearing them lets the folder be
            // deleted. An IOException from a file still locked is ignored so cleanup cannot fail a
            // test.
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        private static void Exec(string sql)
        {
            // Each statement opens its own connection on CacheData.SqliteConn and closes it again,
            // so no connection is left open while the view model reads.
            using (var conn = new SQLiteConnection(CacheData.SqliteConn))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand(sql, conn)) cmd.ExecuteNonQuery();
            }
        }

        private async Task Until(Func<bool> done)
        {
            // Polls at most 200 times with 25 ms between checks, about 5 seconds. It leaves early
            // once the condition holds or an error arrives, then asserts no error and that the
            // condition is met.
            for (int i = 0; i < 200 && !done() && _errors.Count == 0; i++) await Task.Delay(25);
            Assert.Empty(_errors);
            Assert.True(done());
        }

        [Fact]
        public async Task PropViewModel_ListsTheRolesPropsFromItemPropsAndDeletesTheSelectedOne()
        {
            // Only prop 5001 gets a row. Prop 10001 has none, so its name falls back to its id
            // text, as the names assertion below expects.
            Exec("INSERT INTO ItemProps (IsEnabled, ID, Name, Type, Value, Tips, IsMod) VALUES ('1', '5001', '回春丹', '1', '0', '回复生命', '0')");
            // Each allProps entry has the form w = [1, id, count]; p1 is prop 5001 with count 3.
            // The h and j arrays refer to p1 by its q value.
            var token = JObject.Parse("{\"z\":{\"allProps\":[{\"q\":\"p1\",\"w\":[1,5001,3]},{\"q\":\"p2\",\"w\":[1,10001,50]}]},\"h\":[\"p1\",\"\"],\"j\":[\"p1\"]}");
            var role = new Role("r1", "张三", token);
            var vm = new PropViewModel();
            try
            {
                Messenger.Default.Send(role, MessengerToken.BackWorker_SelectedRoleChanged);
                await Until(() => vm.PropList != null && vm.PropList.Count == 2);
                Assert.Equal(new[] { "回春丹", "10001" }, vm.PropList.Select(p => p.Name));
                // The count 3 is taken from w[2] of entry p1.
                Assert.Equal(3, vm.PropList[0].Num);

                vm.PropList[0].IsSelected = true;
                vm.DelDataCommand.Execute(null);
                // Deletion is finished once the role has been sent for saving exactly once and the
                // list has shrunk to one prop.
                await Until(() => _saved.Count == 1 && vm.PropList.Count == 1);

                Assert.Same(role, _saved[0]);
                // p1 is removed from allProps, and its references in h[0] and j[0] are blanked
                // rather than removed, keeping the arrays' length.
                Assert.Equal(new[] { "p2" }, token.SelectToken("z.allProps").Select(p => (string)p["q"]));
                Assert.Equal("", (string)token["h"][0]);
                Assert.Equal("", (string)token["j"][0]);
            }
            finally
            {
                vm.Cleanup();
            }
        }

        [Fact]
        public async Task SkillViewModel_ReadsTheSlotsAndSavesTheSkillNowInUse()
        {
            // Skill 1201 is named under type 1; skill 1202 has no row, so it is listed under its
            // id.
            Exec("INSERT INTO SkillType (ID, Name) VALUES (1, '刀'); INSERT INTO SkillInfo (ID, TypeID, Name) VALUES (1201, 1, '破风刀')");
            // Each slot under k holds its skill id at w[4] of its q entry; "a" names the slot in
            // use, s1, so only the first listed skill starts with State true.
            var token = JObject.Parse("{\"k\":{" +
                "\"s1\":{\"q\":{\"q\":\"s1\",\"w\":[0,0,0,1,1201,2,0],\"e\":\"\"},\"w\":100,\"e\":0,\"r\":{\"allObject\":{}}}," +
                "\"s2\":{\"q\":{\"q\":\"s2\",\"w\":[0,0,0,1,1202,2,0],\"e\":\"\"},\"w\":0,\"e\":0,\"r\":{\"allObject\":{}}}}," +
                "\"a\":\"s1\",\"s\":\"\",\"g\":\"\",\"d\":\"\",\"f\":[\"\"]}");
            var role = new Role("r1", "张三", token);
            var vm = new SkillViewModel();
            try
            {
                Messenger.Default.Send(role, MessengerToken.BackWorker_SelectedRoleChanged);
                await Until(() => vm.SkillList != null && vm.SkillList.Count == 2 && vm.SkillList[0].State);
                Assert.Equal("刀", vm.SkillList[0].Type.Name);
                Assert.Equal(new[] { "破风刀", "1202" }, vm.SkillList.Select(s => s.Info.Name));
                Assert.False(vm.SkillList[1].State);

                // The listed collection is kept so the wait below can tell when a new list has
                // replaced it after the save.
                var listed = vm.SkillList;
                listed[0].State = false;
                listed[1].State = true;
                vm.SaveDataCommand.Execute(null);
                // Saved, then listed again from the token.
                await Until(() => _saved.Count == 1 && vm.SkillList != listed && vm.SkillList.Count == 2 && vm.SkillList[1].State);

                // Saving with the second skill marked in use writes s2 into "a". Both slots stay
                // in the same order, and s1's own w value of 100 is kept.
                Assert.Equal("s2", (string)token["a"]);
                Assert.Equal(new[] { "s1", "s2" }, ((JObject)token["k"]).Properties().Select(p => p.Name));
                Assert.Equal(100, (int)token["k"]["s1"]["w"]);
            }
            finally
            {
                vm.Cleanup();
            }
        }

        [Fact]
        public async Task AddingAPropHeldOnlyInTheOtherFormAppendsTheCount()
        {
            // The role holds prop 5001 only as an entry whose w[0] is not 1 (id in w[4]).
            var token = JObject.Parse("{\"z\":{\"allProps\":[{\"q\":\"p1\",\"w\":[2,0,1,0,5001]}]}}");
            var held = new ObservableCollection<Prop> { new Prop("p1", 5001, "回春丹", 1, 1, "") };
            var search = new ObservableCollection<Prop> { new Prop("p2", 5001, "回春丹", 5, 1, "") };
            // AddData is looked up with explicit parameter types, which selects the overload
            // taking the token, the searched props and the held props.
            MethodInfo add = typeof(Prop).Assembly.GetType("MIROVIA.BackWorker.Helper.PropHelper").GetMethod("AddData", BindingFlags.Static | BindingFlags.NonPublic,
                null, new[] { typeof(JToken), typeof(ObservableCollection<Prop>), typeof(ObservableCollection<Prop>) }, null);

            // The arguments go in the order token, searched props, held props; the awaited result
            // must be true.
            Assert.True(await (Task<bool>)add.Invoke(null, new object[] { token, search, held }));
            // The prop is held only in the other entry form, so a new entry in the form [1, id,
            // count] is appended at index 1, carrying the count 5 from the searched prop.
            Assert.Equal(new[] { 1, 5001, 5 }, token["z"]["allProps"][1]["w"].Select(v => (int)v));
        }
    }
}
