/*
 * Modal window bound to a SkillViewModel; IsCancel starts true, and only the button handler sets
 * it false before closing the window.
 */
using System.Windows;
using GalaSoft.MvvmLight.Messaging;

namespace MIROVIA.BackWorker.Windows
{
    /// <summary>
    /// PushSkillWindow.xaml 的交互逻辑
    /// </summary>
    public partial class PushSkillWindow
    {
        public bool IsCancel = true;

        public PushSkillWindow(SkillViewModel vm)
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
