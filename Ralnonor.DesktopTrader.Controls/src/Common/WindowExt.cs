using System.Windows;

namespace Ralnonor.DesktopTrader.Controls.Common
{
    public static class WindowExt
    {
        /// <summary>
        /// The window that holds the element, else the application's main window.
        /// </summary>
        public static Window FindMainWindow(this DependencyObject element)
        {
            return Window.GetWindow(element) ?? Application.Current.MainWindow;
        }
    }
}
