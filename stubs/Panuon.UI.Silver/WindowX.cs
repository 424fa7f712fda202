// Stand-in for Panuon.UI.Silver (a third-party WPF control library that NuGet does not serve here).
// It holds only what MIROVIA.BackWorker uses: WindowX, the root element of its XAML windows,
// here a plain WPF Window without Panuon's own chrome and styles.
using System.Windows;

namespace Panuon.UI.Silver
{
    public class WindowX : Window
    {
    }
}
