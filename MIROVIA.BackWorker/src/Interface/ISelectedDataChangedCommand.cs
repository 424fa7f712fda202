/*
 * Declares one settable command that receives an untyped object argument.
 */
using GalaSoft.MvvmLight.CommandWpf;

namespace MIROVIA.BackWorker.Interface
{
    interface ISelectedDataChangedCommand
    {
        RelayCommand<object> SelectedDataChangedCommand { get; set; }
    }
}
