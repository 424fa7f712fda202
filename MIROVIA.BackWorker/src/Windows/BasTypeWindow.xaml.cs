/*
 * Modal window bound to a SchoolViewModel; IsCancel starts true, and only the button handler sets
 * it false before closing.
 */
using System.Windows;

namespace MIROVIA.BackWorker.Windows
{
    /// <summary>
    /// BasTypeWindow.xaml 的交互逻辑
    /// </summary>
    public partial class BasTypeWindow
    {
        public bool IsCancel = true;

        public BasTypeWindow(SchoolViewModel vm)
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
