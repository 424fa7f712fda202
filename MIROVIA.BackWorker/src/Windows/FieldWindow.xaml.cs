/*
 * Modal window bound to a PropertyViewModel; IsCancel starts true, and only the button handler
 * sets it false before closing the window.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Windows;

namespace MIROVIA.BackWorker.Windows
{
    /// <summary>
    /// FieldWindow.xaml 的交互逻辑
    /// </summary>
    public partial class FieldWindow
    {
        public bool IsCancel = true;

        public FieldWindow(PropertyViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            IsCancel = false;
            Close();
        }
    }
}
