/*
 * Main window hosting a frame that a navigation view model drives; closing is refused while
 * verification is not confirmed, and otherwise needs confirmation in a logout dialog.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using BasViewModels;
using BasViewModels.Factories;
using Sbr.Core.Client.Windows.PelvetroData;

namespace Views
{
    public partial class BasClientView : Window
    {
        public BasClientView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A verification view model that exists but is not OK blocks closing without asking; with
        /// none present, the logout dialog decides.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (VerificationModelFactory.VerificationViewModel != null)
            {
                if (!VerificationModelFactory.VerificationViewModel.IsOk)
                {
                    e.Cancel = true;
                    return;
                }
            }
            LogoutView lv = new LogoutView();
            bool? result = lv.ShowDialog();
            if (result == true)
            {
                // Closes the browser window before the main window is allowed to close.
                BrowserView.CloseWindow();
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Swallows F5 before the frame sees it, so the hosted page is not refreshed.
            if (e.Key == Key.F5)
                e.Handled = true;
        }

        public void LoadPage(NavigationViewModel vm)
        {
            // Show wait cursor when loading main page
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // Update nav links on StartUp page
                if (PelvetroCredential.IsOnline())
                    StartUpHostFactory.StartUpHostViewModel.Update();
                else
                    StartUpFactory.StartUpViewModel.Update();

                // The view model gets this window's dispatcher before it loads a page into the frame's
                // navigation service.
                vm.aDispatcher = Dispatcher;
                vm.LoadPage(BasFrame.NavigationService);
                DataContext = vm;
            }
            finally
            {
                // Reset wait cursor
                Mouse.OverrideCursor = null;
            }
        }
    }
}
