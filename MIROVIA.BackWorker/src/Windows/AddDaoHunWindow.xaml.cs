/*
 * Modal picker for three Data items: ShowDialog blocks until the window closes, then joins their
 * IDs with a trailing 100, or returns null if any combo box lacks a Data selection.
 */
using GalaSoft.MvvmLight.Messaging;
using MIROVIA.BackWorker.Model;
using System.Windows;

namespace MIROVIA.BackWorker.Windows
{
    /// <summary>
    /// AddDaoHunWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AddDaoHunWindow
    {
        /// <summary>
        /// Starts true and turns false only when the button closes the window; the string from
        /// ShowDialog is built separately from it.
        /// </summary>
        public bool IsCancel = true;

        public AddDaoHunWindow(PropViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
        }

        public string ShowDialog()
        {
            base.ShowDialog();

            if (cboDH1.SelectedItem is Data a && cboDH2.SelectedItem is Data b && cboDH3.SelectedItem is Data c)
            {
                // Selected IDs 3, 7 and 12 give "3,7,12,100".
                return a.ID + "," + b.ID + "," + c.ID + ",100";
            }

            return null;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            IsCancel = false;
            Close();
        }
    }
}
