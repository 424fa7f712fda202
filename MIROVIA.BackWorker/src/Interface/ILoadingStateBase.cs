using GalaSoft.MvvmLight.CommandWpf;
using MIROVIA.BackWorker.Args;

namespace MIROVIA.BackWorker.Interface
{
    /// <summary>
    /// Single-command interfaces that view models combine as needed.
    /// </summary>
    internal interface ILoadingCommand
    {
        RelayCommand LoadingCommand { get; set; }
    }

    internal interface IAddDataCommand
    {
        /// <summary>
        /// The CommandParameter tells the handler which kind of data the button acts on.
        /// </summary>
        RelayCommand<CommandParameter> AddDataCommand { get; set; }
    }

    internal interface IChangedDataCommand
    {
        RelayCommand<CommandParameter> ChangedDataCommand { get; set; }
    }

    internal interface IDelDataCommand
    {
        RelayCommand<CommandParameter> DelDataCommand { get; set; }
    }

    internal interface IClearAllDataCommand
    {
        RelayCommand<CommandParameter> ClearAllDataCommand { get; set; }
    }

    internal interface IOutputCommand
    {
        RelayCommand OutputCommand { get; set; }
    }

    internal interface IInputCommand
    {
        RelayCommand InputCommand { get; set; }
    }
}
