/*
 * Drives the landing page. On load it asks the LandingPageViewModel to build the control that
 * lgControl displays, and it locks window resizing. On unload it clears that control and restores
 * resizing, so the two handlers must stay paired.
 */
using System.Windows;
using System.Windows.Controls;
using BasViewModels;

namespace Views
{
    /// <summary>
    /// Interaction logic for LandingPage.xaml
    /// </summary>
    public partial class LandingPage : Page
    {
        public LandingPage()
        {
            InitializeComponent();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // DataContext must already be a LandingPageViewModel when Loaded fires, or this cast
            // fails.
            var viewModel = (LandingPageViewModel)DataContext;
            viewModel.DisplayUserControl = viewModel.PopulateDisplayUserControl(viewModel.textDisplayUserControl);

            Application.Current.MainWindow.ResizeMode = ResizeMode.NoResize;
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            lgControl.Content = null; //reset the contents of the lgControl

            Application.Current.MainWindow.ResizeMode = ResizeMode.CanResize;
        }
    }
}
