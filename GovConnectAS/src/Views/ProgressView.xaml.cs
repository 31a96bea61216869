/*
 * Shows a progress window that is owned by the application's main window and has no close button
 * in its title bar.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace Views
{
    public partial class ProgressView : Window
    {
        const int GWL_STYLE = -16;  //Sets a new window style
        const int WS_SYSMENU = 0x00080000;  //The window has a ctrl-menu box in its title bar.

        [DllImport("user32.dll", SetLastError = true)]
        static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        public ProgressView()
        {
            // The Designer generated code must be run before anything else!
            this.InitializeComponent();
            // Setting Owner keeps this window above the main window and minimizes it along with
            // the main window.
            Owner = Application.Current.MainWindow;
        }

        private void progressBar_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // By Loaded the native handle exists, so the style is changed here rather than in the
            // constructor, where the handle is still zero.
            IntPtr hwnd = new WindowInteropHelper(this).Handle;

            // Change the window style to not show a close button
            SetWindowLong(hwnd, GWL_STYLE, GetWindowLong(hwnd, GWL_STYLE) & ~WS_SYSMENU);
        }
    }
}
