/*
 * Wraps modal message boxes owned by one window: error, info and warning each show an OK box under
 * the same fixed caption with a different icon, and ShowQuestion shows a Yes/No box.
 */
using System.Windows;
using ERP.BackWorker.Tools;

namespace ERP.BackWorker.DialogService
{
    public class DialogService
    {
        /// <summary>
        /// Set once in the constructor and passed as owner to every MessageBoxEx call.
        /// </summary>
        public Window _window { get; }

        public DialogService(Window window)
        {
            _window = window;
        }

        public void ShowError(string message)
        {
            MessageBoxEx.Show(_window, message, "晨星", MessageBoxButton.OK, MessageBoxImage.Hand);
        }

        public void ShowInfo(string message)
        {
            MessageBoxEx.Show(_window, message, "晨星", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        public void ShowWarning(string message)
        {
            MessageBoxEx.Show(_window, message, "晨星", MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        public bool ShowQuestion(string message)
        {
            // Returns true only for Yes; No or any other result gives false.
            return MessageBoxEx.Show(_window, message, "晨星", MessageBoxButton.YesNo, MessageBoxImage.Asterisk)
                   == MessageBoxResult.Yes;
        }
    }
}
