/*
 * Code-behind for a page showing a credential's legal name, ABN and software ID, with reporting
 * party and intermediary choices. It keeps no state: the radio handlers write the choice straight
 * into the shared AusKeyViewModel from AusKeyModelFactory.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Views
{
    /// <summary>
    /// Interaction logic for AusKeyCompanyDetailsView.xaml
    /// </summary>
    public partial class AusKeyDeviceView : Page
    {
        public AusKeyDeviceView()
        {
            InitializeComponent();
        }

        private void CredentialComboBox_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void CredentialComboBox_DropDownOpened(object sender, EventArgs e)
        {
        }

        private void CredentialComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Writes the combo box's ItemsSource value back through its binding. The lookup returns
        /// null when ItemsSource is not bound, and then nothing happens.
        /// </summary>
        private void CredentialComboBox_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            var comboBox = sender as ComboBox;

            var databinding = BindingOperations.GetBindingExpression(comboBox, ItemsControl.ItemsSourceProperty);
            if (databinding != null)
            {
                databinding.UpdateSource();
            }

        }

        /// <summary>
        /// Only Checked is handled; the view model's setter clears the other option's flag itself.
        /// </summary>
        private void reportingParty_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            BasViewModels.Factories.AusKeyModelFactory.AusKeyViewModel.IsReportingPartyChecked = true;
        }
        private void intermediary_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            BasViewModels.Factories.AusKeyModelFactory.AusKeyViewModel.IsIntermediaryChecked = true;
        }
    }
}
