using System.Windows;

namespace ERP.BackWorker.Tools
{
    /// <summary>
    /// Message box owned by a window, so it opens modal to that window.
    /// </summary>
    public static class MessageBoxEx
    {
        public static MessageBoxResult Show(Window owner, string message, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return MessageBox.Show(owner, message, caption, button, icon);
        }
    }
}
