/*
 * Keeps one shared browser window. Navigate creates and shows the window on first use, then points
 * it at the address. CloseWindow, or the window's own Closed event, clears the shared reference so
 * the next call opens a fresh window. Errors go to a message box instead of being thrown.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Views
{
    /// <summary>
    /// Interaction logic for BrowserView.xaml
    /// </summary>
    public partial class BrowserView 
    {
        public BrowserView()
        {
             InitializeComponent();
        }

        public void Browse(Uri uri)
        {
            // Relative addresses are ignored without any message; a null uri throws here, and
            // Navigate catches and reports it.
            if (uri.IsAbsoluteUri)
            {
                this.browser.Navigate(uri);
            }
        }

        static BrowserView viewer = null;

        public static void Navigate(Uri uri)
        {
            try
            {
                if (viewer == null)
                {
                    viewer = new BrowserView();
                    viewer.Show();
                }
                viewer.Browse(uri);
            }
            catch (Exception ex)
            {
                MessageView.Show(ex.Message, "Pelvetro GovConnect Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }

        }

        public static void CloseWindow()
        {
            try
            {
                if (viewer != null)
                {
                    viewer.Close();
                    viewer = null;
                }

            }
            catch (Exception ex)
            {
                MessageView.Show(ex.Message, "Pelvetro GovConnect Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Without this, Navigate would keep reusing a window that has already closed.
            BrowserView.viewer = null;
        }
    }
}
