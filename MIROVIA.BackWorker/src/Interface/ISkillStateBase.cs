using GalaSoft.MvvmLight.CommandWpf;

namespace MIROVIA.BackWorker.Interface
{
    /// <summary>
    /// Adds the property editor's own commands to the shared add, change, delete and save commands.
    /// </summary>
    internal interface IPropertyCommand : IAddDataCommand, IChangedDataCommand, IDelDataCommand, ISaveDataCommand
    {
        RelayCommand<int> ChangedUpGradeCommand { get; set; }
        RelayCommand FieldSkillCommand { get; set; }
        RelayCommand ShowFateCommand { get; set; }
        RelayCommand FullPropertyCommand { get; set; }
    }

    internal interface IPropCommand : IAddDataCommand, IChangedDataCommand, IDelDataCommand, IClearAllDataCommand, ISearchCommand
    {
        /// <summary>
        /// The int argument comes from the bound command parameter.
        /// </summary>
        RelayCommand<int> EquipCommand { get; set; }
        RelayCommand<int> UnEquipCommand { get; set; }
        RelayCommand<int> EquipPropCommand { get; set; }
        RelayCommand<int> UnEquipPropCommand { get; set; }
        RelayCommand AllArtistrySkillCommand { get; set; }
        RelayCommand<Args.CommandParameter> LoadPropCommand { get; set; }
        RelayCommand<Args.CommandParameter> UnLoadPropCommand { get; set; }
    }
}
