/*
 * Exercises MainViewModel's role search and, through reflection, the non-public static
 * GlobalHelper.ReviceRole. The search test fills the full role list and a bound copy, runs the
 * search command with text and then with null, and checks which roles remain bound. The revive
 * test passes a token, a dead role and a one-role collection, then checks the role's death flag
 * and the token's qn array.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using MIROVIA.BackWorker;
using MIROVIA.BackWorker.Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MIROVIA.BackWorker.Tests
{
    public class MainViewModelTests
    {
        [Fact]
        public void Search_FiltersTheBoundRolesByNameAndEmptyRestoresAll()
        {
            var vm = new MainViewModel();
            try
            {
                // The bound list starts as a copy of the full list, so the test can see the search
                // narrow it and later restore it.
                vm.RoleList = new ObservableCollection<Role>
                {
                    new Role { UUID = "a", Name = "张三" },
                    new Role { UUID = "b", Name = "李四" },
                    new Role { UUID = "c", Name = "王张" }
                };
                vm.RoleBindList = new ObservableCollection<Role>(vm.RoleList);

                // Roles a and c both contain the search character, c only at its end, so the
                // filter matches anywhere in the name, not just at the start.
                vm.SearchCommand.Execute("张");
                Assert.Equal(new[] { "a", "c" }, vm.RoleBindList.Select(r => r.UUID));

                // Null search text brings back all three roles, not just the two left by the last
                // filter.
                vm.SearchCommand.Execute(null);
                Assert.Equal(3, vm.RoleBindList.Count);
            }
            finally
            {
                vm.Cleanup();
            }
        }

        [Fact]
        public void ReviveOfARoleWithAnEmptySendListClearsItsDeath()
        {
            // After a first revive the send list is left empty; reviving again must still work.
            var token = JObject.Parse("{\"q\":{\"qn\":[{\"q\":\"1012\"}]},\"c\":{\"allGoalBackReceive\":[],\"allGoalBackSend\":[]}}");
            var role = new Role("r1", "张三", token) { IsDie = true };
            // ReviceRole is static and non-public, so it is found by name through reflection; a
            // renamed type or method makes this lookup return null and the test fail.
            MethodInfo revive = typeof(Role).Assembly.GetType("MIROVIA.BackWorker.Helper.GlobalHelper").GetMethod("ReviceRole", BindingFlags.Static | BindingFlags.NonPublic);

            // The role is passed both alone and inside its collection; afterwards its death flag
            // must be cleared and the qn array emptied.
            revive.Invoke(null, new object[] { token, role, new ObservableCollection<Role> { role } });
            Assert.False(role.IsDie);
            Assert.Empty((JArray)token["q"]["qn"]);
        }
    }
}
