/*
 * Lets the user pick roles to add to a school unit: grade and checkbox changes rebuild
 * _VM.RoleSearchList from _VM.RoleList on a worker task, using the same grade and checkbox rules
 * as the relation picker. Saving or double-clicking a selected row sends a SchoolUnitArgs message
 * with that role and the CommandParameter given to the constructor. The window stays open after
 * sending, so several roles can go out in one session; only Cancel or the close box ends it.
 */
using GalaSoft.MvvmLight.Messaging;
using MIROVIA.BackWorker.Args;
using MIROVIA.BackWorker.Model;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MIROVIA.BackWorker.Windows
{
    /// <summary>
    /// SchoolWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SchoolWindow
    {
        /// <summary>
        /// Set true once any role has been sent and never reset, so it shows whether at least one
        /// message went out.
        /// </summary>
        public bool _IsSave;
        private SchoolViewModel _VM;
        /// <summary>
        /// Passed unchanged into every SchoolUnitArgs this window sends.
        /// </summary>
        private CommandParameter _Parameter;

        public SchoolWindow(SchoolViewModel vm, CommandParameter parameter)
        {
            InitializeComponent();

            _Parameter = parameter;
            _VM = vm;
            DataContext = _VM;
        }

        /// <summary>
        /// Matching roles are added as the RoleList instances themselves, not copies; with no grade
        /// selected the list comes back empty.
        /// </summary>
        private async void SetRoleSearchList()
        {
            if (_VM.RoleSearchList != null)
            {
                _VM.RoleSearchList.Clear();
            }
            
            // Read on the UI thread before Task.Run, since the worker lambda can't touch the
            // checkboxes; a null (indeterminate) state makes Value throw.
            bool istj = isTianJiao.IsChecked.Value;
            bool issx = isSanXiu.IsChecked.Value;
            _VM.RoleSearchList = await Task.Run(() =>
            {
                var roles = new ObservableCollection<Role>();
                if (_VM.Grade != null)
                {
                    foreach (var item in _VM.RoleList)
                    {
                        if (item.Grade.Name.Contains(_VM.Grade.Name) || _VM.Grade.ID == 0)
                        {
                            if ((istj && issx) && item.IsTalent && string.IsNullOrEmpty(item.School.UUID))
                            {
                                roles.Add(item);
                            }
                            else if (!istj && issx && string.IsNullOrEmpty(item.School.UUID))
                            {
                                roles.Add(item);
                            }
                            else if (istj && !issx && item.IsTalent)
                            {
                                roles.Add(item);
                            }
                            else if (!istj && !issx)
                            {
                                roles.Add(item);
                            }
                        }
                    }
                }
                return roles;
            });
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            // Without a selected Role nothing is sent; with one, the window stays open after
            // sending.
            if (dataGrid.SelectedItem is Role role)
            {
                _IsSave = true;
                // MVVM Light delivers this only to recipients registered for SchoolUnitArgs with
                // BackWorker_AddSchoolUnit.
                Messenger.Default.Send(new SchoolUnitArgs(role, _Parameter), MessengerToken.BackWorker_AddSchoolUnit);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void CheckBox_CheckedChanged(object sender, RoutedEventArgs e)
        {
            SetRoleSearchList();
        }

        private void cboGrade_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SetRoleSearchList();
        }

        /// <summary>
        /// Same effect as Save, so repeated double-clicks send repeated messages.
        /// </summary>
        private void dataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (dataGrid.SelectedItem is Role role)
            {
                _IsSave = true;
                Messenger.Default.Send(new SchoolUnitArgs(role, _Parameter), MessengerToken.BackWorker_AddSchoolUnit);
            }
        }
    }
}
