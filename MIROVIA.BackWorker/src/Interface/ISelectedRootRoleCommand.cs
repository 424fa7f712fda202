/*
 * Declares one settable command that receives an untyped object argument.
 */
using GalaSoft.MvvmLight.CommandWpf;

namespace MIROVIA.BackWorker.Interface
{
    interface ISelectedRootRoleCommand
    {
        RelayCommand<object> SelectedRootRoleCommand { get; set; }
    }
}
