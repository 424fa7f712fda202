using CommonServiceLocator;
using ERP.BackWorker.DialogService;
using GalaSoft.MvvmLight.Ioc;
using MIROVIA.BackWorker.VMLocator;
using System.Windows;

namespace MIROVIA.BackWorker
{
    /// <summary>
    /// App.xaml 的交互逻辑: creates the data files the main window reads, registers the dialog
    /// service of the main window with the service locator the view models read it from, then
    /// shows the main window.
    /// </summary>
    public partial class App
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);
            CacheData.CreateDataFiles();

            var window = new MainWindow();
            SimpleIoc.Default.Register(() => new DialogService(window));
            MainWindow = window;
            window.Show();
        }

        private void Application_Exit(object sender, ExitEventArgs e)
        {
            (Resources["BakLocator"] as BakVMLocator)?.Cleanup();
            (Resources["DressLocator"] as DressVMLocator)?.Cleanup();
        }
    }
}
