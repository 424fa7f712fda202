/*
 * Declares one settable search command that receives a string argument.
 */
using GalaSoft.MvvmLight.CommandWpf;

namespace MIROVIA.BackWorker.Interface
{
    interface ISearchCommand
    {
        RelayCommand<string> SearchCommand { get; set; }
    }
}
