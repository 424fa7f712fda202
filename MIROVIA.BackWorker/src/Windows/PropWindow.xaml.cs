/*
 * Lets the user pick a prop: choosing a prop type reloads the view model's PropSearchList from
 * PropHelper.GetProps, and Save or Cancel close the window with IsCancel set to match. On load the
 * first type is selected, which raises SelectionChanged and fills the list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using MIROVIA.BackWorker.Helper;
using MIROVIA.BackWorker.Model;
using Panuon.UI.Silver;

namespace MIROVIA.BackWorker.Windows
{
    /// <summary>
    /// PropWindow.xaml 的交互逻辑
    /// </summary>
    public partial class PropWindow
    {
        private PropViewModel _VM;

        public bool IsCancel = true;

        public PropWindow(PropViewModel vm)
        {
            InitializeComponent();

            _VM = vm;
            DataContext = vm;

            Loaded += PropWindow_Loaded;
        }

        private async void SetPropSearchList()
        {
            // The old list is emptied at once; if the selected item is not Data, it stays empty.
            if (_VM.PropSearchList != null)
            {
                _VM.PropSearchList.Clear();
            }

            if (cboPropType.SelectedItem is Data data)
            {
                _VM.PropSearchList = await PropHelper.GetProps(data.ID);
            }
        }

        private void PropWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // With an empty combo box, no type gets selected and no list is loaded.
            if (cboPropType.ItemsSource is IList list && list.Count > 0)
            {
                cboPropType.SelectedIndex = 0;
            }
        }

        private void cboPropType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SetPropSearchList();
        }

        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).Focus();
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            IsCancel = false;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            IsCancel = true;
            Close();
        }
    }
}
