/*
 * Modal window that reads five integers from text boxes: ShowDialog blocks until the window
 * closes, then returns them comma-joined, while IsCancel stays true unless the button closed it.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Windows;

namespace MIROVIA.BackWorker.Windows
{
    /// <summary>
    /// AddHuaShenZhiQiWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AddHuaShenZhiQiWindow
    {
        public bool IsCancel = true;

        public AddHuaShenZhiQiWindow()
        {
            InitializeComponent();
        }

        public string ShowDialog()
        {
            base.ShowDialog();

            // Text that is not a valid Int32, including empty, non-numeric or out-of-range input,
            // counts as 0, so entries "5", "", "x", "2", "9" give "5,0,0,2,9".
            if (!Int32.TryParse(tbHSZQ1.Text, out int hszq1))
            {
                hszq1 = 0;
            }
            if (!Int32.TryParse(tbHSZQ2.Text, out int hszq2))
            {
                hszq2 = 0;
            }
            if (!Int32.TryParse(tbHSZQ3.Text, out int hszq3))
            {
                hszq3 = 0;
            }
            if (!Int32.TryParse(tbHSZQ4.Text, out int hszq4))
            {
                hszq4 = 0;
            }
            if (!Int32.TryParse(tbHSZQ5.Text, out int hszq5))
            {
                hszq5 = 0;
            }

            return hszq1 + "," + hszq2 + "," + hszq3 + "," + hszq4 + "," + hszq5;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            IsCancel = false;
            Close();
        }
    }
}
