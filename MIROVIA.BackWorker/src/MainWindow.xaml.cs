using GalaSoft.MvvmLight.Messaging;
using MIROVIA.BackWorker.Model;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace MIROVIA.BackWorker
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑: the role, school and backup lists of MainViewModel, and the
    /// pages of the view models that follow the selection through the messenger.
    /// </summary>
    public partial class MainWindow
    {
        private readonly MainViewModel _VM;
        private readonly PropertyViewModel _PropertyVM;
        private readonly RelationViewModel _RelationVM;
        private readonly SchoolViewModel _SchoolVM;
        private readonly PropViewModel _PropVM;
        private readonly SkillViewModel _SkillVM;

        public MainWindow()
        {
            InitializeComponent();

            // Config row 1 holds the save-data cache folder.
            _VM = new MainViewModel { CacheDataPath = Tools.GetCacheDataDir(1) };
            _PropertyVM = new PropertyViewModel();
            _RelationVM = new RelationViewModel();
            _SchoolVM = new SchoolViewModel();
            _PropVM = new PropViewModel();
            _SkillVM = new SkillViewModel();
            DataContext = _VM;
            tabProperty.DataContext = _PropertyVM;
            tabRelation.DataContext = _RelationVM;
            tabSchool.DataContext = _SchoolVM;
            tabProp.DataContext = _PropVM;
            tabSkill.DataContext = _SkillVM;
            lbSchool.SetBinding(ItemsControl.ItemsSourceProperty, new System.Windows.Data.Binding("SchoolList") { Source = _VM });
            lbBak.SetBinding(ItemsControl.ItemsSourceProperty, new System.Windows.Data.Binding("BakList") { Source = _VM });
            tbCachePath.Text = _VM.CacheDataPath;

            // A role picked on another page (by its UUID) is selected in the role list.
            Messenger.Default.Register<string>(this, MessengerToken.BackWorker_SelectedRootRole, uuid =>
            {
                if (_VM.RoleBindList != null)
                    lbRole.SelectedItem = _VM.RoleBindList.GetSelectedItem(uuid);
            });
            Closed += (s, e) =>
            {
                Messenger.Default.Unregister(this);
                _VM.Cleanup();
                _PropertyVM.Cleanup();
                _RelationVM.Cleanup();
                _SchoolVM.Cleanup();
                _PropVM.Cleanup();
                _SkillVM.Cleanup();
            };
        }

        private void CachePathButton_Click(object sender, RoutedEventArgs e)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = _VM.CacheDataPath })
            {
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Tools.SetCacheDataDir(dialog.SelectedPath, 1);
                    _VM.CacheDataPath = dialog.SelectedPath;
                    tbCachePath.Text = dialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// A role, school or backup picked in its list goes to SelectedDataChangedCommand, which
        /// sends it on to the pages.
        /// </summary>
        private void List_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var item = (sender as System.Windows.Controls.ListBox).SelectedItem;
            if (item is BaseData)
                _VM.SelectedDataChangedCommand.Execute(item);
        }
    }
}
