/*
 * Code-behind for the customer details page. On load it hands itself to the shared verification
 * view model, when one exists, so that view model holds a reference to this page. The page exposes
 * the entered PIN through Pin, hands it to the view model's Pin as it is typed, and switches the
 * mouse cursor with ChangeToWait and ChangeToNormal. The hyperlink shows an information box about
 * the PIN.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Views
{
    /// <summary>
    /// Interaction logic for CustomerDetailsPage.xaml
    /// </summary>
    public partial class CustomerDetailsPage : Page
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CustomerDetailsPage()
        {
            this.InitializeComponent();
        }

        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            MessageView.Show("This is your Contoso Customer PIN number.\n\nPlease contact Customer Service on 1300 555 010 to obtain or reset.",
                            "GovConnect Information", MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxResult.OK);
        }

        public string Pin()
        {
            // Reads the password box's text at the time of the call.
            return pin.Password;
        }

        private void pin_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ((BasViewModels.VerificationViewModel)DataContext).Pin = Pin();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            if (null != BasViewModels.Factories.VerificationModelFactory.VerificationViewModel)
            {
                BasViewModels.Factories.VerificationModelFactory.VerificationViewModel.VerificationPage = (Views.CustomerDetailsPage)this;
            }
        }

        public void ChangeToWait()
        {
            Mouse.OverrideCursor = Cursors.Wait;
        }

        public void ChangeToNormal()
        {
            // This sets the arrow rather than clearing the override with null, so the cursor stays
            // an arrow over every element until it is changed again.
            Mouse.OverrideCursor = Cursors.Arrow;
        }
    }
}
