/*
 * Groups the add, search, root-role selection, change, delete and save contracts with one extra
 * parameterless command into one bindable set.
 */
using GalaSoft.MvvmLight.CommandWpf;

namespace MIROVIA.BackWorker.Interface
{
    interface IRelationCommand : IAddDataCommand,
        ISearchCommand,
        ISelectedRootRoleCommand,
        IChangedDataCommand,
        IDelDataCommand,
        ISaveDataCommand
    {
        RelayCommand AllBrotherCommand { get; set; }
    }
}
