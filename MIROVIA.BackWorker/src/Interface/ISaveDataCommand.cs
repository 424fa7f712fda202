/*
 * Declares one settable save command that receives a CommandParameter argument.
 */
using GalaSoft.MvvmLight.CommandWpf;
using MIROVIA.BackWorker.Args;

namespace MIROVIA.BackWorker.Interface
{
    interface ISaveDataCommand
    {
        RelayCommand<CommandParameter> SaveDataCommand { get; set; }
    }
}
