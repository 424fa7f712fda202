/*
 * Lets the user pick roles for a relation: grade and checkbox changes rebuild the view model's
 * RoleSearchList, and ShowDialog returns the rows selected in the data grid. Each filter change
 * calls SetRoleSearchList, which reads checkbox states on the UI thread, builds a new collection
 * on a worker task and assigns it to _VM.RoleSearchList. The qinshu checkbox switches to a family
 * mode listing roles linked to _VM.Role; the grade and other checkbox handlers pass false, so they
 * return to the grade listing.
 */
using MIROVIA.BackWorker.Model;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MIROVIA.BackWorker.Helper;
using Panuon.UI.Silver;
using System.Threading.Tasks;
using System.Collections.ObjectModel;

namespace MIROVIA.BackWorker.Windows
{
    /// <summary>
    /// RelationWindow.xaml 的交互逻辑
    /// </summary>
    public partial class RelationWindow
    {
        /// <summary>
        /// Also the DataContext; it supplies Role, RoleList and Grade to the search and receives
        /// the resulting list.
        /// </summary>
        private RelationViewModel _VM;

        /// <summary>
        /// Starts true, so closing the window any way other than Save or a row double-click makes
        /// ShowDialog return null.
        /// </summary>
        private bool _IsCancel = true;

        public RelationWindow(RelationViewModel vm)
        {
            InitializeComponent();

            _VM = vm;
            DataContext = _VM;
        }

        /// <summary>
        /// isFamily picks the source: true lists roles related to _VM.Role, false filters all of
        /// _VM.RoleList by grade and checkboxes.
        /// </summary>
        private async void SetRoleSearchList(bool isFamily = false)
        {
            // Emptying the current list leaves the grid blank while the new list is built; the
            // collection is then replaced, not refilled.
            if (_VM.RoleSearchList != null)
            {
                _VM.RoleSearchList.Clear();
            }

            // Checkbox states are captured here on the UI thread, because the lambda below runs on
            // a worker thread where WPF controls can't be read; IsChecked.Value throws if a box is
            // in the indeterminate (null) state.
            bool istj = isTianJiao.IsChecked.Value;
            bool issx = isSanXiu.IsChecked.Value;
            _VM.RoleSearchList = await Task.Run(() =>
            {
                var roles = new ObservableCollection<Role>();
                // With no grade selected, the result is an empty collection in both modes.
                if (_VM.Grade != null)
                {
                    if (isFamily)
                    {
                        // Entries of each relation list are matched by UUID against RoleList and
                        // skipped when no match exists; lists are scanned in a fixed order, so a
                        // role found in two lists is added twice. Here the RoleList instances
                        // themselves are added.
                        foreach (var item in _VM.Role.Parent)
                        {
                            var role = ObservableCollectionHelper.GetSelectedItem(_VM.RoleList, item.UUID);
                            if (role != null)
                            {
                                roles.Add(role);
                            }
                        }
                        foreach (var item in _VM.Role.Children)
                        {
                            var role = ObservableCollectionHelper.GetSelectedItem(_VM.RoleList, item.UUID);
                            if (role != null)
                            {
                                roles.Add(role);
                            }
                        }
                        foreach (var item in _VM.Role.ChildrenPrivate)
                        {
                            var role = ObservableCollectionHelper.GetSelectedItem(_VM.RoleList, item.UUID);
                            if (role != null)
                            {
                                roles.Add(role);
                            }
                        }
                        foreach (var item in _VM.Role.Brother)
                        {
                            var role = ObservableCollectionHelper.GetSelectedItem(_VM.RoleList, item.UUID);
                            if (role != null)
                            {
                                roles.Add(role);
                            }
                        }
                        foreach (var item in _VM.Role.ParentBack)
                        {
                            var role = ObservableCollectionHelper.GetSelectedItem(_VM.RoleList, item.UUID);
                            if (role != null)
                            {
                                roles.Add(role);
                            }
                        }
                        foreach (var item in _VM.Role.ChildrenBack)
                        {
                            var role = ObservableCollectionHelper.GetSelectedItem(_VM.RoleList, item.UUID);
                            if (role != null)
                            {
                                roles.Add(role);
                            }
                        }
                        foreach (var item in _VM.Role.BrotherBack)
                        {
                            var role = ObservableCollectionHelper.GetSelectedItem(_VM.RoleList, item.UUID);
                            if (role != null)
                            {
                                roles.Add(role);
                            }
                        }
                        foreach (var item in _VM.Role.Married)
                        {
                            var role = ObservableCollectionHelper.GetSelectedItem(_VM.RoleList, item.UUID);
                            if (role != null)
                            {
                                roles.Add(role);
                            }
                        }
                        foreach (var item in _VM.Role.Lover)
                        {
                            var role = ObservableCollectionHelper.GetSelectedItem(_VM.RoleList, item.UUID);
                            if (role != null)
                            {
                                roles.Add(role);
                            }
                        }
                        foreach (var item in _VM.Role.Master)
                        {
                            var role = ObservableCollectionHelper.GetSelectedItem(_VM.RoleList, item.UUID);
                            if (role != null)
                            {
                                roles.Add(role);
                            }
                        }
                        foreach (var item in _VM.Role.Student)
                        {
                            var role = ObservableCollectionHelper.GetSelectedItem(_VM.RoleList, item.UUID);
                            if (role != null)
                            {
                                roles.Add(role);
                            }
                        }
                    }
                    else
                    {
                        // A grade ID of 0 lets every role through; otherwise the role's grade name
                        // must contain the selected name as a substring, so a selected "A" also
                        // matches "AB".
                        foreach (var item in _VM.RoleList)
                        {
                            if (item.Grade.Name.Contains(_VM.Grade.Name) || _VM.Grade.ID == 0)
                            {
                                // With both boxes checked, a role must be a talent with an empty
                                // School.UUID. With only isSanXiu, it needs an empty School.UUID.
                                // With only isTianJiao, it must be a talent. With neither, every
                                // role passes.
                                if ((istj && issx) && item.IsTalent && string.IsNullOrEmpty(item.School.UUID))
                                {
                                    // Matches are added as new Role objects built from UUID, Name,
                                    // Grade and School with JToken carried over, rather than as
                                    // the RoleList instances.
                                    roles.Add(new Role(item.UUID, item.Name, item.Grade, item.School) { JToken = item.JToken });
                                }
                                else if (!istj && issx && string.IsNullOrEmpty(item.School.UUID))
                                {
                                    roles.Add(new Role(item.UUID, item.Name, item.Grade, item.School) { JToken = item.JToken });
                                }
                                else if (istj && !issx && item.IsTalent)
                                {
                                    roles.Add(new Role(item.UUID, item.Name, item.Grade, item.School) { JToken = item.JToken });
                                }
                                else if (!istj && !issx)
                                {
                                    roles.Add(new Role(item.UUID, item.Name, item.Grade, item.School) { JToken = item.JToken });
                                }
                            }
                        }
                    }
                }
                return roles;
            });
        }

        /// <summary>
        /// Accepts even with no row selected, in which case ShowDialog returns an empty selection
        /// list.
        /// </summary>
        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            _IsCancel = false;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            _IsCancel = true;
            Close();
        }

        /// <summary>
        /// Unlike Save, a double-click accepts only when a row is selected.
        /// </summary>
        private void dataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (dataGrid.SelectedItem != null)
            {
                _IsCancel = false;
                Close();
            }
        }

        private void CheckBox_CheckedChanged(object sender, RoutedEventArgs e)
        {
            SetRoleSearchList(false);
        }

        private void cboGrade_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SetRoleSearchList(false);
        }

        /// <summary>
        /// Blocks in Window.ShowDialog until the window closes, then returns the grid's
        /// SelectedItems list when accepted, otherwise null.
        /// </summary>
        public object ShowDialog(Window owner)
        {
            Owner = owner;
            ShowDialog();
            if (!_IsCancel)
            {
                return dataGrid.SelectedItems;
            }
            return null;
        }

        private void QSCheckBox_CheckedChanged(object sender, RoutedEventArgs e)
        {
            // Passes the qinshu state, so checking it lists the family and unchecking it returns
            // to the grade filter.
            SetRoleSearchList(qinshu.IsChecked.Value);
        }
    }
}
