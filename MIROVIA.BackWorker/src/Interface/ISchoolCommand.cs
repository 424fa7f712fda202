/*
 * Extends the save, root-role selection, add, search and delete contracts with six more settable
 * commands; of these, only the revive command receives a CommandParameter, and the other five take
 * no argument.
 */
using GalaSoft.MvvmLight.CommandWpf;
using MIROVIA.BackWorker.Args;

namespace MIROVIA.BackWorker.Interface
{
    interface ISchoolCommand: ISaveDataCommand,
        ISelectedRootRoleCommand,
        IAddDataCommand,
        ISearchCommand,
        IDelDataCommand
    {
        RelayCommand<CommandParameter> ReviveRoleCommand { get; set; }
        RelayCommand BasTypeCommand { get; set; }
        RelayCommand AllFriendCommand { get; set; }
        RelayCommand PushSkillCommand { get; set; }
        RelayCommand AllTalentCommand { get; set; }
        RelayCommand AddMoneyCommand { get; set; }
    }
}
