using System.Collections.ObjectModel;
using System.Linq;
using MIROVIA.BackWorker;
using MIROVIA.BackWorker.Model;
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
                vm.RoleList = new ObservableCollection<Role>
                {
                    new Role { UUID = "a", Name = "张三" },
                    new Role { UUID = "b", Name = "李四" },
                    new Role { UUID = "c", Name = "王张" }
                };
                vm.RoleBindList = new ObservableCollection<Role>(vm.RoleList);

                vm.SearchCommand.Execute("张");
                Assert.Equal(new[] { "a", "c" }, vm.RoleBindList.Select(r => r.UUID));

                vm.SearchCommand.Execute(null);
                Assert.Equal(3, vm.RoleBindList.Count);
            }
            finally
            {
                vm.Cleanup();
            }
        }
    }
}
