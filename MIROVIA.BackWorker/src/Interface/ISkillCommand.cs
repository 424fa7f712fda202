/*
 * Combines the add, change, delete, clear-all, save and selection-change contracts with five
 * parameterless commands and five commands for state, effect, type, info and grade changes.
 */
using GalaSoft.MvvmLight.CommandWpf;

namespace MIROVIA.BackWorker.Interface
{
    interface ISkillCommand : IAddDataCommand,
        IChangedDataCommand,
        IDelDataCommand,
        IClearAllDataCommand,
        ISaveDataCommand,
        ISelectedDataChangedCommand
    {
        RelayCommand EnableAllEffectCommand { get; set; }
        RelayCommand EnableEffectCommand { get; set; }
        RelayCommand PerfactExpCommand { get; set; }
        RelayCommand PushSkillCommand { get; set; }
        RelayCommand DelNoEquipDataCommand { get; set; }

        /// <summary>
        /// These five receive an untyped object, so a handler that needs a concrete type must cast
        /// the argument itself.
        /// </summary>
        RelayCommand<object> SkillStateChangedCommand { get; set; }
        RelayCommand<object> SelectedEffectChangedCommand { get; set; }
        RelayCommand<object> SelectedTypeChangedCommand { get; set; }
        RelayCommand<object> SelectedInfoChangedCommand { get; set; }
        RelayCommand<object> SelectedGradeChangedCommand { get; set; }
    }
}
